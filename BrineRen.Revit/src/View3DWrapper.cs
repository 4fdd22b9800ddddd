/*
 * Wraps a Revit View3D on top of ViewWrapper, passing orientation and locking, section box, and
 * camera and projection calls straight to Revit. Values cross the boundary as wrappers: getters
 * build new wrappers each call, and setters cast the incoming interface back to the concrete
 * wrapper and unwrap it. The typed view is read from the base class's stored element on every
 * access.
 */
using BrineRen.RevitCommon;
using RevitAPI = Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    public class View3DWrapper : ViewWrapper, IView3D
    {
        /// <summary>
        /// Uses `as`, so if the stored element is not a View3D this is null and every member below
        /// throws NullReferenceException; the setter writes back into the shared base field.
        /// </summary>
        protected new RevitAPI.View3D _view3D { get => _element as RevitAPI.View3D; set => _element = value; }

        public View3DWrapper(RevitAPI.View3D view) : base(view)
        {
        }

        /// <summary>
        /// Hides the base WrappedValue so callers of this type get the View3D-typed object.
        /// </summary>
        public new RevitAPI.View3D WrappedValue => _view3D;

        #region ViewOrientation

        public bool IsPerspective => _view3D.IsPerspective;
        public bool IsLocked => _view3D.IsLocked;
        public bool CanSaveOrientation() => _view3D.CanSaveOrientation();
        public IViewOrientation3D GetOrientation() => new ViewOrientation3DWrapper(_view3D.GetOrientation());
        public IViewOrientation3D GetSavedOrientation() => new ViewOrientation3DWrapper(_view3D.GetSavedOrientation());
        public bool HasBeenLocked() => _view3D.HasBeenLocked();
        public void RestoreOrientationAndLock() => _view3D.RestoreOrientationAndLock();
        public void SaveOrientation() => _view3D.SaveOrientation();
        public void SaveOrientationAndLock() => _view3D.SaveOrientationAndLock();
        /// <summary>
        /// Only a ViewOrientation3DWrapper is accepted; other implementations throw
        /// InvalidCastException.
        /// </summary>
        public void SetOrientation(IViewOrientation3D viewOrientation3D) => _view3D.SetOrientation(((ViewOrientation3DWrapper)viewOrientation3D).WrappedValue);
        public void Unlock() => _view3D.Unlock();

        #endregion

        #region SectionBox

        public bool IsSectionBoxActive
        {
            get => _view3D.IsSectionBoxActive;
            set => _view3D.IsSectionBoxActive = value;
        }

        public IBoundingBoxXYZ GetSectionBox() => new BoundingBoxXYZWrapper(_view3D.GetSectionBox());
        /// <summary>
        /// The argument must be a BoundingBoxXYZWrapper or the cast throws.
        /// </summary>
        public void SetSectionBox(IBoundingBoxXYZ boundingBoxXYZ) => _view3D.SetSectionBox(((BoundingBoxXYZWrapper)boundingBoxXYZ).WrappedValue);

        #endregion

        #region UserOrientation

        public bool CanResetCameraTarget() => _view3D.CanResetCameraTarget();
        public bool CanToggleBetweenPerspectiveAndIsometric() => _view3D.CanToggleBetweenPerspectiveAndIsometric();
        /// <summary>
        /// The direction must be an XYZWrapper or the cast throws.
        /// </summary>
        public void OrientTo(IXYZ forwardDirection) => _view3D.OrientTo(((XYZWrapper)forwardDirection).WrappedValue);
        public void ResetCameraTarget() => _view3D.ResetCameraTarget();        
        public void ToggleToIsometric() => _view3D.ToggleToIsometric();        
        public void ToggleToPerspective() => _view3D.ToggleToPerspective();

        #endregion
    }
}
