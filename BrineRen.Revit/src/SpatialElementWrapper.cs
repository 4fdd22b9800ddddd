/*
 * Wraps a Revit SpatialElement, the base type that room-like elements derive from, on top of
 * ElementWrapper. It reads area, perimeter and number, wraps the level, and turns the location
 * into a wrapper through RevitFactory. GetBoundarySegments unwraps the options, asks Revit for the
 * boundary loops, and rebuilds the nested lists with each segment wrapped.
 */
using System.Collections.Generic;
using BrineRen.RevitCommon;
using DB = Autodesk.Revit.DB;

namespace BrineRen.Revit
{
	public class SpatialElementWrapper : ElementWrapper, ISpatialElement
    {
        /// <summary>
        /// Views the base _element as a SpatialElement; an `as` cast, so it is null if _element
        /// holds another type.
        /// </summary>
        protected DB.SpatialElement _spatialElement { get => _element as DB.SpatialElement; set => _element = value; }

        public SpatialElementWrapper(DB.SpatialElement spatialElement) : base(spatialElement)
        {
        }

        public double Area
        {
            get => _spatialElement.Area;
        }
        public ILevel Level
        {
            // Wraps the level with no null check, so callers get a LevelWrapper even when Revit
            // reports no level.
            get => new LevelWrapper(_spatialElement.Level);
        }
        public ILocation Location
        {
            get
            {
                // RevitFactory picks the wrapper class for the location's runtime type, and `as
                // ILocation` yields null if the chosen wrapper does not implement ILocation.
                return new RevitFactory().Wrap(_spatialElement.Location) as ILocation;
            }
        }
        public string Number
        {
            get => _spatialElement.Number;
            set => _spatialElement.Number = value;
        }

        public double Perimeter
        {
            get => _spatialElement.Perimeter;
        }

        /// <summary>
        /// Options must be a SpatialElementBoundaryOptionsWrapper, since the `as` cast otherwise
        /// yields null and reading WrappedValue throws.
        /// </summary>
        public IList<IList<IBoundarySegment>> GetBoundarySegments(ISpatialElementBoundaryOptions options)
        {
            IList<IList<DB.BoundarySegment>> boundarySegments = _spatialElement.GetBoundarySegments((options as SpatialElementBoundaryOptionsWrapper).WrappedValue);
            IList<IList<IBoundarySegment>> boundarySegs = new List<IList<IBoundarySegment>>();
            foreach(IList<DB.BoundarySegment> outerList in boundarySegments)
            {
                List<IBoundarySegment> innerList = new List<IBoundarySegment>();
                // The inner list is added before it is filled, so loop order is kept and a loop
                // with no segments still gives an empty inner list; for example, loops of 4 and 3
                // segments return two lists of 4 and 3 wrappers.
                boundarySegs.Add(innerList);
                foreach (DB.BoundarySegment boundarySegment in outerList)
                {
                    innerList.Add(new BoundarySegmentWrapper(boundarySegment));
                }
            }

            return boundarySegs;
        }
        public DB.SpatialElement WrappedValue
        {
            get => _spatialElement;
        }
    }
}
