/*
 * Treats a Revit Face as a geometry-object wrapper that can also compute surface normals.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class FaceWrapper : GeometryObjectWrapper, IFace
    {
        public FaceWrapper(Face face) : base(face)
        {
            
        }

        public IXYZ ComputeNormal(IUV uv)
        {
            // uv must be a UVWrapper; the normal is returned in a new XYZWrapper.
            return new XYZWrapper(WrappedValue.ComputeNormal((uv as UVWrapper).WrappedValue));
        }

        /// <summary>
        /// Hides the base property and returns the stored geometry object cast to Face, or null if
        /// it is not one.
        /// </summary>
        public new Face WrappedValue { get { return base.WrappedValue as Face; } }
    }
}
