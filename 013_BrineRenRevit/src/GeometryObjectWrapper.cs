/*
 * Base wrapper that holds a Revit GeometryObject in a protected field, which subclasses such as
 * GeometryElementWrapper reuse through typed properties. AsFace returns a FaceWrapper only when
 * the held object is a Face, and null otherwise.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class GeometryObjectWrapper : IGeometryObject
    {
        protected Autodesk.Revit.DB.GeometryObject _geometryObject;
        public GeometryObjectWrapper(Autodesk.Revit.DB.GeometryObject geometryObject)
        {
            _geometryObject = geometryObject;
        }

        public IFace AsFace()
        {
            Autodesk.Revit.DB.Face outFace = _geometryObject as Autodesk.Revit.DB.Face;
            if (outFace == null) return null;

            return new FaceWrapper(outFace);
        }


        public Autodesk.Revit.DB.GeometryObject WrappedValue
        {
            get
            {
                return _geometryObject;
            }
        }
    }
}
