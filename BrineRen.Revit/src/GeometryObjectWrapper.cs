using BrineRen.RevitCommon;

/// <summary>
/// Implementation of the basic IGeometryObject interface
/// </summary>
namespace BrineRen.Revit
{
	/// <summary>
	/// Wraps the Revit GeometryObject class.
	/// </summary>
	public class GeometryObjectWrapper : IGeometryObject
	{
		#region Class Implementation

		public GeometryObjectWrapper(Autodesk.Revit.DB.GeometryObject geometryObject)
        {
            _geometryObject = geometryObject;
        }

        /// <summary>
		/// Address of underlying Revit object
		/// </summary>
		public Autodesk.Revit.DB.GeometryObject WrappedValue => _geometryObject;

        /// <summary>
		/// Returns this instance as a face.
		/// </summary>
		/// <returns>The face, or null if it is not a face.</returns>
		public IFace AsFace()
        {
            // Only Revit Face instances qualify; any other geometry returns null rather than
            // throwing.
            var face = _geometryObject as Autodesk.Revit.DB.Face;
            if (face == null)
                return null;
            else
                return new FaceWrapper(face);
        }

        protected Autodesk.Revit.DB.GeometryObject _geometryObject;

        #endregion Class Implementation
    }
}
