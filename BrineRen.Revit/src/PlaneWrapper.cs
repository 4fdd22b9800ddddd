/*
 * Adapts a Revit Plane, stored by SurfaceWrapper as its surface. It exposes the plane's origin,
 * normal and in-plane axes as IXYZ values.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit {
    public class PlaneWrapper : SurfaceWrapper, IPlane {
		#region FIELDS
#pragma warning disable IDE1006 // Naming Styles
		protected Plane _plane { get => _surface as Plane; set => _surface = value; }
#pragma warning restore IDE1006 // Naming Styles
		#endregion

		#region CONSTRUCTORS
		public PlaneWrapper(Plane plane) : base (plane){
		}
		#endregion

		#region PROPERTIES
		public Plane WrappedValue => _plane;

        /// <summary>
        /// Each vector getter wraps the current Revit value in a new XYZWrapper on every read.
        /// Nothing is cached.
        /// </summary>
        public IXYZ Normal => new XYZWrapper(_plane.Normal);

        public IXYZ Origin => new XYZWrapper(_plane.Origin);

        public IXYZ XVec => new XYZWrapper(_plane.XVec);

        public IXYZ YVec => new XYZWrapper(_plane.YVec);
		#endregion

		#region METHODS

		#endregion
	}
}
