/*
 * Holds a Revit CurveLoop so it can pass through the common ICurveLoop interface; callers reach
 * the loop itself through WrappedValue.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class CurveLoopWrapper : ICurveLoop
    {
        private CurveLoop _curveLoop;

        public CurveLoopWrapper(CurveLoop curveLoop)
        {
            _curveLoop = curveLoop;
        }

        public CurveLoop WrappedValue
        {
            get
            {
                return _curveLoop;
            }
        }
    }
}
