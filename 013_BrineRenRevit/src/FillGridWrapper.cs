/*
 * Adapts a Revit fill grid to IFillGrid, forwarding calculations and properties to the wrapped
 * grid. UV arguments and other grids are unwrapped by casting to the concrete wrapper types. UV
 * results are wrapped anew on each call, so reference comparisons between returned points never
 * match.
 */
using System.Collections.Generic;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class FillGridWrapper : IFillGrid
    {
        /// <summary>
        /// Protected so derived wrappers can reach the grid directly.
        /// </summary>
        protected Autodesk.Revit.DB.FillGrid _fillGrid;

        public FillGridWrapper(Autodesk.Revit.DB.FillGrid fillGrid)
        {
            _fillGrid = fillGrid;
        }

        public Autodesk.Revit.DB.FillGrid WrappedValue => _fillGrid;

        public double CalculateLengthPerArea()
        {
            return _fillGrid.CalculateLengthPerArea();
        }

        public double CalculateLinesPerLength()
        {
            return _fillGrid.CalculateLinesPerLength();
        }

        public double CalculateStrokesPerArea()
        {
            return _fillGrid.CalculateStrokesPerArea();
        }

        public IUV GetHatchingDirection()
        {
            return new UVWrapper(_fillGrid.GetHatchingDirection());
        }

        public int GetPointLineZone(IUV point)
        {
            return _fillGrid.GetPointLineZone(((UVWrapper)point).WrappedValue);
        }

        /// <summary>
        /// This overload also reports the nearest point, wrapped after the Revit call fills it.
        /// </summary>
        public int GetPointLineZone(IUV point, out IUV nearestPoint)
        {
            var result = _fillGrid.GetPointLineZone(((UVWrapper)point).WrappedValue, out var uv);
            nearestPoint = new UVWrapper(uv);

            return result;
        }

        public IUV GetSegmentDirection()
        {
            return new UVWrapper(_fillGrid.GetSegmentDirection());
        }

        public IList<double> GetSegments()
        {
            return _fillGrid.GetSegments();
        }

        /// <summary>
        /// The other grid must be a FillGridWrapper, and Revit's IsEqual does the comparison rather
        /// than reference equality.
        /// </summary>
        public bool IsEqual(IFillGrid other)
        {
            return _fillGrid.IsEqual(((FillGridWrapper)other).WrappedValue);
        }

        public void SetSegments(IList<double> segArr)
        {
            _fillGrid.SetSegments(segArr);
        }

        public double Angle
        {
            get => _fillGrid.Angle;
            set => _fillGrid.Angle = value;
        }
        public bool IsValidObject => _fillGrid.IsValidObject;

        public double Offset
        {
            get => _fillGrid.Offset;
            set => _fillGrid.Offset = value;
        }

        public IUV Origin
        {
            get => new UVWrapper(_fillGrid.Origin);
            // The setter takes the coordinates from a UVWrapper, and a later read returns a new
            // wrapper rather than the one assigned.
            set => _fillGrid.Origin = ((UVWrapper)value).WrappedValue;
        }

        public double Shift
        {
            get => _fillGrid.Shift;
            set => _fillGrid.Shift = value;
        }
    }
}
