using Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    using RevitCommon;
    using LPAPI = Autodesk.Revit.DB.LocationPoint;

    /// <summary> A location point wrapper. </summary>
    public class LocationPointWrapper : LocationWrapper, ILocationPoint
    {
        /// <summary>   Gets the location point. </summary>
        ///
        /// <value> The location point. </value>
        LPAPI _locationPoint
        {
            // Shares the base location field, so a location that is not a point reads back as null
            // here.
            get { return _location as LPAPI; }
            // Writing through this property replaces the location seen by the base wrapper as
            // well.
            set { _location = value; }
        }
        /// <summary>   Constructor. </summary>
        ///
        /// <param name="locationPoint">    The location point. </param>
        public LocationPointWrapper(LPAPI locationPoint) : base(locationPoint) { }

        /// <summary>   Gets the wrapped value. </summary>
        ///
        /// <value> The wrapped value. </value>
        public new LPAPI WrappedValue { get { return _locationPoint; } }

        /// <summary>   Gets the point. </summary>
        ///
        /// <value> The point. </value>
        public IXYZ Point { get { return new XYZWrapper(_locationPoint.Point); } }
    }
}
