using System;

using BrineRen.RevitCommon;
using Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    /// <summary>
    /// Exposes a View3D through IView3D. The view is stored in the base wrapper's element field and
    /// cast back on each access.
    /// </summary>
    public class View3DWrapper : ViewWrapper, IView3D
    {
        protected new View3D _view3D
        {
            // The "as" cast gives null when the stored element is not a View3D, so every member
            // below would then throw NullReferenceException.
            get { return _element as View3D; }
            set { _element = value; }
        }

        public View3DWrapper(View3D view): base(view)
        {

        }

        #region Properties

        public View3D WrappedValue
        {
            get
            {
                return _view3D;
            }
        }

        /// <summary>
        ///returns a boolean signifying whether the 3d view processed by the function is a perpsective or not
         /// Parameters
        /// ----------
        ///   name : view3d
        ///view3d variable containing a view element
        /// Returns
        ///   -------
        ///   type : Boolean
        ///   a boolean value showing whether the view is in perspective or not
        ///   </summary>
        public bool IsPerspective
        {
            get
            {
                return _view3D.IsPerspective;
            }
        }

        /// <summary>
        ///checks whether the view 3d is locked or not
        /// Parameters
        /// ----------
        ///   name : view3d
        ///the view to check if its locked or not
        /// Returns
        ///   -------
        ///   type : Boolean
        ///   a boolean value showing whether the view is locked or not
        ///   </summary>
        public bool IsLocked
        {
            get
            {
                return _view3D.IsLocked;
            }
        }

        public bool CanSaveOrientation()
        {
            return _view3D.CanSaveOrientation();
        }

        public IViewOrientation3D GetOrientation()
        {
            // Each call makes a new wrapper around the orientation Revit returns, so two calls
            // give two different wrapper objects.
            return new ViewOrientation3DWrapper(_view3D.GetOrientation());
        }

        public IViewOrientation3D GetSavedOrientation()
        {
            return new ViewOrientation3DWrapper(_view3D.GetSavedOrientation());
        }

        public bool HasBeenLocked()
        {
            return _view3D.HasBeenLocked();
        }

        public void RestoreOrientationAndLock()
        {
            _view3D.RestoreOrientationAndLock();
        }

        public void SaveOrientation()
        {
            _view3D.SaveOrientation();
        }

        public void SaveOrientationAndLock()
        {
            _view3D.SaveOrientationAndLock();
        }

        public void SetOrientation(IViewOrientation3D viewOrientation3D)
        {
            // The orientation must come from ViewOrientation3DWrapper; any other
            // IViewOrientation3D throws InvalidCastException.
            _view3D.SetOrientation(((ViewOrientation3DWrapper) viewOrientation3D).WrappedValue);
        }

        public void Unlock()
        {
            _view3D.Unlock();
        }

        public bool IsSectionBoxActive
        {
            get => _view3D.IsSectionBoxActive;
            set => _view3D.IsSectionBoxActive = value;
        }

        public IBoundingBoxXYZ GetSectionBox()
        {
            return new BoundingBoxXYZWrapper(_view3D.GetSectionBox());
        }

        public void SetSectionBox(IBoundingBoxXYZ boundingBoxXYZ)
        {
            // The "as" cast gives null for a box that is not a BoundingBoxXYZWrapper, and reading
            // WrappedValue then throws NullReferenceException.
            _view3D.SetSectionBox((boundingBoxXYZ as BoundingBoxXYZWrapper).WrappedValue);
        }

        #endregion

        #region 2017 API Support

        #region Methods
        public bool CanResetCameraTarget()
        {
            return _view3D.CanResetCameraTarget();
        }

        public bool CanToggleBetweenPerspectiveAndIsometric()
        {
            return _view3D.CanToggleBetweenPerspectiveAndIsometric();
        }
        
        public void OrientTo(IXYZ forwardDirection)
        {
            // The direction must be an XYZWrapper, because the "as" cast makes any other IXYZ null
            // before it is unwrapped.
            _view3D.OrientTo((forwardDirection as XYZWrapper).WrappedValue);
        }
        
        public void ResetCameraTarget()
        {
            _view3D.ResetCameraTarget();
        }

        public void ToggleToIsometric()
        {
            _view3D.ToggleToIsometric();
        }

        public void ToggleToPerspective()
        {
            _view3D.ToggleToPerspective();
        }
        #endregion
        #endregion
    }
}
