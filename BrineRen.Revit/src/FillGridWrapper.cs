/*
 * Wraps a Revit FillGrid, one family of lines in a fill pattern, and forwards calculations,
 * geometry queries and property edits to the native object. UV values cross the boundary as
 * UVWrapper: results are wrapped in new instances, and arguments are cast to UVWrapper to reach
 * the native value. The setters change the wrapped grid directly.
 */
namespace BrineRen.Revit
{
    using System.Collections.Generic;

    using Ds = Autodesk.Revit.DB;

    using RevitCommon;

    public class FillGridWrapper : IFillGrid
    {
        /// <summary>
        /// Protected so that derived wrappers can reach the native grid.
        /// </summary>
        protected Ds.FillGrid _fillGrid;

        public FillGridWrapper(Ds.FillGrid fillGrid)
        {
            _fillGrid = fillGrid;
        }

        public Ds.FillGrid WrappedValue => _fillGrid;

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

        public double Angle
        {
            get => _fillGrid.Angle;
            set => _fillGrid.Angle = value;
        }

        public IUV GetHatchingDirection()
        {
            return new UVWrapper(_fillGrid.GetHatchingDirection());
        }

        public int GetPointLineZone(IUV point)
        {
            return _fillGrid.GetPointLineZone(((UVWrapper)point).WrappedValue);
        }

        public int GetPointLineZone(IUV point, out IUV nearestPoint)
        {
            Ds.UV obj;
            // Revit fills the nearest point through its own out parameter; it is wrapped before
            // being handed back.
            var value = _fillGrid.GetPointLineZone(((UVWrapper)point).WrappedValue, out obj);
            nearestPoint = new UVWrapper(obj);
            return value;
        }

        public IUV GetSegmentDirection()
        {
            return new UVWrapper(_fillGrid.GetSegmentDirection());
        }

        public IList<double> GetSegments()
        {
            // Revit's list is returned as it is, without copying or wrapping.
            return _fillGrid.GetSegments();
        }

        public bool IsEqual(IFillGrid other)
        {
            // The other grid must be a FillGridWrapper; the comparison itself is done by Revit's
            // IsEqual.
            return _fillGrid.IsEqual(((FillGridWrapper)other).WrappedValue);
        }

        public bool IsValidObject
        {
            get => _fillGrid.IsValidObject;
        }
        
        public double Offset
        {
            get => _fillGrid.Offset;
            set => _fillGrid.Offset = value;
        }

        public IUV Origin
        {
            get => new UVWrapper(_fillGrid.Origin);
            // The new origin must be a UVWrapper so its native UV can be assigned.
            set => _fillGrid.Origin = ((UVWrapper)value).WrappedValue;
        }

        public double Shift
        {
            get => _fillGrid.Shift;
            set => _fillGrid.Shift = value;
        }

        public void SetSegments(IList<double> segArr)
        {
            // The list is passed to Revit unchanged, and Revit then holds the segment lengths.
            _fillGrid.SetSegments(segArr);
        }
    }
}
