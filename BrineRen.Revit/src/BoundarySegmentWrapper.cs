/*
 * Exposes one Revit BoundarySegment, a piece of a boundary loop, through IBoundarySegment. Each
 * returned id and curve is wrapped in the matching common wrapper.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class BoundarySegmentWrapper : IBoundarySegment
    {
        protected Autodesk.Revit.DB.BoundarySegment _boundarySegment;

        public BoundarySegmentWrapper(Autodesk.Revit.DB.BoundarySegment boundarySegment)
        {
            _boundarySegment = boundarySegment;
        }

        /// <summary>
        /// Each read builds a new ElementIdWrapper, so compare ids by value rather than by
        /// reference.
        /// </summary>
        public IElementId ElementId
        {
            get { return new ElementIdWrapper(_boundarySegment.ElementId); }
        }

        public bool IsValidObject
        {
            get { return _boundarySegment.IsValidObject; }
        }

        public IElementId LinkElementId
        {
            get { return new ElementIdWrapper(_boundarySegment.LinkElementId); }
        }

        public ICurve GetCurve()
        {
            return new CurveWrapper(_boundarySegment.GetCurve());
        }

        /// <summary>
        /// Disposes the underlying Revit object, after which this wrapper must not be used.
        /// </summary>
        public void Dispose()
        {
            _boundarySegment.Dispose();
        }
        public Autodesk.Revit.DB.BoundarySegment WrappedValue
        {
            get
            {
                return _boundarySegment;
            }
        }

    }
}
