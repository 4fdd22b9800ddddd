/*
 * Wraps a Revit ViewOrientation3D, exposing eye position and the forward and up directions as
 * IXYZ.
 */
using BrineRen.RevitCommon;
using RevitAPI = Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    public class ViewOrientation3DWrapper : IViewOrientation3D
    {
        protected RevitAPI.ViewOrientation3D _orientation;

        public ViewOrientation3DWrapper(RevitAPI.ViewOrientation3D orientation)
        {
            _orientation = orientation;
        }

        public RevitAPI.ViewOrientation3D WrappedValue => _orientation;

        /// <summary>
        /// Each property read builds a new XYZWrapper, so repeated reads return distinct wrapper
        /// objects.
        /// </summary>
        public IXYZ EyePosition => new XYZWrapper(_orientation.EyePosition);
        public IXYZ ForwardDirection => new XYZWrapper(_orientation.ForwardDirection);
        public IXYZ UpDirection => new XYZWrapper(_orientation.UpDirection);
    }
}
