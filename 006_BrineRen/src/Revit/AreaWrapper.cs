/*
 * Presents a Revit Area through the IArea interface, reading it from the spatial element held by
 * the base SpatialElementWrapper.
 */
namespace BrineRen.Revit
{
    public class AreaWrapper : SpatialElementWrapper, RevitCommon.IArea
    {
        /// <summary>
        /// Read-only typed view of the inherited _spatialElement field; it is null if that field
        /// holds an element that is not an Area.
        /// </summary>
        private Autodesk.Revit.DB.Area _area
        {
            get
            {
                return _spatialElement as Autodesk.Revit.DB.Area;
            }
        }

        public AreaWrapper(Autodesk.Revit.DB.Area area) : base(area)
        {
        }

        public bool IsGrossInterior
        {
            get
            {
                return _area.IsGrossInterior;
            }
        }

        public Autodesk.Revit.DB.Area WrappedValue
        {
            get
            {
                return _area;
            }
        }
    }
}
