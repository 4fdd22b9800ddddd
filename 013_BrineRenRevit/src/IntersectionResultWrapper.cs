/*
 * Exposes a Revit IntersectionResult through IIntersectionResult and wraps its point.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class IntersectionResultWrapper : BrineRen.RevitCommon.IIntersectionResult
    {
        private global::Autodesk.Revit.DB.IntersectionResult _iresult;

        public IntersectionResultWrapper(global::Autodesk.Revit.DB.IntersectionResult iresult)
        {
            _iresult = iresult;
        }

        /// <summary>
        /// Takes the untyped items coming from the array enumerator; a non-IntersectionResult
        /// leaves the field null, and XYZPoint then throws NullReferenceException.
        /// </summary>
        public IntersectionResultWrapper(object iresult)
        {
            _iresult = iresult as global::Autodesk.Revit.DB.IntersectionResult;
        }

        public global::Autodesk.Revit.DB.IntersectionResult WrappedValue => _iresult;
        /// <summary>
        /// Returns a new XYZWrapper on each read.
        /// </summary>
        public IXYZ XYZPoint => new XYZWrapper(_iresult.XYZPoint);
    }
}
