/*
 * Wraps a Revit Surface for ISurface, exposing the wrapped object and whether it is still valid.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class SurfaceWrapper : ISurface
    {
        /// <summary>
        /// Its protected setter lets subclasses replace the surface after construction.
        /// </summary>
        protected Surface _surface { get; set; }
        public SurfaceWrapper(Surface surface)
        {
            _surface = surface;
        }

        #region IAPICounterpart
        public Surface WrappedValue => _surface;

        #endregion

        #region Properties

        public bool IsValidObject => _surface.IsValidObject;

        #endregion
    }
}
