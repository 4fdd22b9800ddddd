/*
 * Wraps one Revit IntersectionResult and exposes its intersection point as IXYZ.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class IntersectionResultWrapper : IIntersectionResult
    {
        private Autodesk.Revit.DB.IntersectionResult _iresult;

        public IntersectionResultWrapper(Autodesk.Revit.DB.IntersectionResult iresult)
        {
            _iresult = iresult;
        }

        public IntersectionResultWrapper(object iresult)
        {
            // Used by the array enumerator's untyped Current. Any object that is not an
            // IntersectionResult leaves the field null, and XYZPoint then throws a
            // NullReferenceException.
            _iresult = iresult as Autodesk.Revit.DB.IntersectionResult;
        }

        public Autodesk.Revit.DB.IntersectionResult WrappedValue
        {
            get
            {
                return _iresult;
            }
        }
        public IXYZ XYZPoint
        {
            get
            {
                // A new XYZWrapper is created on each read.
                return new XYZWrapper(_iresult.XYZPoint);
            }
        }
    }
}
