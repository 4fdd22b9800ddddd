/*
 * Adapts a Revit Area to IArea, keeping it in the SpatialElementWrapper base and reading
 * IsGrossInterior from it.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class AreaWrapper : SpatialElementWrapper, IArea
    {
        private Area _area => _spatialElement as Area;

        public AreaWrapper(Area area) : base(area) { }

        public bool IsGrossInterior { get => _area.IsGrossInterior; }
        public Area WrappedValue { get => _area; }
    }
}
