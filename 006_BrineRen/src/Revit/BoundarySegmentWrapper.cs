/*
 * Wraps a Revit room or space BoundarySegment behind IBoundarySegment, converting its ids and
 * curve into wrapper types on each access.
 */
using BrineRen.RevitCommon;
using Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    public class BoundarySegmentWrapper: IBoundarySegment
    {
        protected Autodesk.Revit.DB.BoundarySegment _boundarySegment;

        public BoundarySegmentWrapper(Autodesk.Revit.DB.BoundarySegment boundarySegment)
        {
            _boundarySegment = boundarySegment;
        }

        /// <summary>
        /// A new ElementIdWrapper is created on every read; compare ids by value, not by wrapper
        /// reference.
        /// </summary>
        public IElementId ElementId => new ElementIdWrapper(_boundarySegment.ElementId);

        public bool IsValidObject => _boundarySegment.IsValidObject;

        public IElementId LinkElementId => new ElementIdWrapper(_boundarySegment.LinkElementId);

        public ICurve GetCurve()
        {
            // Also wrapped fresh on each call.
            return new CurveWrapper(_boundarySegment.GetCurve());
        }

        public void Dispose()
        {
            // Disposal passes to the Revit object, so the wrapper owns it; WrappedValue still
            // returns that same object afterwards.
            _boundarySegment.Dispose();
        }

        public Autodesk.Revit.DB.BoundarySegment WrappedValue => _boundarySegment;
    }
}
