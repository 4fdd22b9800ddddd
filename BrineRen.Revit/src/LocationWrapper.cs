namespace BrineRen.Revit
{
    using RevitCommon;
    using LocAPI = Autodesk.Revit.DB.Location;

    /// <summary> A location wrapper. </summary>
    public class LocationWrapper : ILocation
    {
        /// <summary>   The location. </summary>
        protected LocAPI _location;
        /// <summary>   Constructor. </summary>
        ///
        /// <param name="location"> The location. </param>
        public LocationWrapper(LocAPI location) { _location = location; }
        /// <summary>   Gets the wrapped value. </summary>
        ///
        /// <value> The wrapped value. </value>
        public LocAPI WrappedValue { get { return _location; } }
    }
}
