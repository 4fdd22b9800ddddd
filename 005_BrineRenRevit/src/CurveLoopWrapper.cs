/*
 * Holds a Revit CurveLoop behind the shared ICurveLoop interface and hands the same instance back
 * through WrappedValue.
 */
namespace BrineRen.Revit
{
    public class CurveLoopWrapper : BrineRen.RevitCommon.ICurveLoop
    {
        private Autodesk.Revit.DB.CurveLoop _curveLoop;
        public CurveLoopWrapper(Autodesk.Revit.DB.CurveLoop curveLoop)
        {
            _curveLoop = curveLoop;
        }
        public Autodesk.Revit.DB.CurveLoop WrappedValue
        {
            get
            {
                return _curveLoop;
            }
        }
    }
}
