/*
 * Wraps a Revit Surface for ISurface, returning it unchanged through WrappedValue and forwarding
 * only the IsValidObject check.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class SurfaceWrapper : ISurface
    {
        /// <summary>
        /// Set in the constructor; a null surface is stored as is and fails only when IsValidObject
        /// is read.
        /// </summary>
        protected Surface _surface { get; set; }
#region Constructors
        public SurfaceWrapper(Surface surface)
        {
            _surface = surface;
        }
#endregion

        #region Properties
        public Surface WrappedValue
        {
            get
            {
                return _surface;
            }
        }
#endregion

         #region Implementation of ISurface
        public bool IsValidObject => _surface.IsValidObject;
        #endregion
    }
}
