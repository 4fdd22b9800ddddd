/*
 * Wraps a Revit ViewOrientation3D as a read-only IViewOrientation3D, exposing the eye position and
 * the forward and up directions as toolkit XYZ values.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ViewOrientation3DWrapper : IViewOrientation3D
    {
        protected Autodesk.Revit.DB.ViewOrientation3D _orientation;

        public ViewOrientation3DWrapper(Autodesk.Revit.DB.ViewOrientation3D orientation)
        {
            _orientation = orientation;
        }

        public Autodesk.Revit.DB.ViewOrientation3D WrappedValue
        {
            get
            {
                return _orientation;
            }
        }

        public IXYZ EyePosition
        {
            get
            {
                // Each read creates a new XYZWrapper, so two reads return distinct wrapper
                // objects; compare them by coordinates, not by reference.
                return new XYZWrapper(_orientation.EyePosition);
            }
        }

        public IXYZ ForwardDirection
        {
            get
            {
                return new XYZWrapper(_orientation.ForwardDirection);
            }
        }

        public IXYZ UpDirection
        {
            get
            {
                return new XYZWrapper(_orientation.UpDirection);
            }
        }
    }
}
