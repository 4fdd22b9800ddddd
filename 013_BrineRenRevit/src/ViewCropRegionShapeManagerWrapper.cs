using System.Collections.Generic;
using System.Linq;

using BrineRen.RevitCommon;
using Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    /// <summary>
    /// Exposes a crop region shape manager through IViewCropRegionShapeManager. The old
    /// single-shape members throw NotSupportedException; use GetCropShape and SetCropShape.
    /// </summary>
    public class ViewCropRegionShapeManagerWrapper : IViewCropRegionShapeManager
    {
        private ViewCropRegionShapeManager _vcrsm;

        public ViewCropRegionShapeManagerWrapper(ViewCropRegionShapeManager vcrsm)
        {
            _vcrsm = vcrsm;
        }

        public ViewCropRegionShapeManager WrappedValue
        {
            get { return _vcrsm; }
        }

        #region Properties
        /// <summary>
        ///check if crop region shape manager is valid
        /// Returns
        ///   -------
        ///   type : boolean
        ///   true if it is valid, flase if not
        ///   </summary>
        public bool IsValidObject
        {
            get
            {
                return _vcrsm.IsValidObject;
            }
        }

        /// <summary>
        ///check if the shape has been set
        /// Returns
        ///   -------
        ///   type : boolean
        ///   true if the crop shape has been set, false if not
        ///   </summary>
        public bool ShapeSet
        {
            get
            {
                return _vcrsm.ShapeSet;
            }
        }

        /// <summary>
        ///check if the crop region is split
        /// Returns
        ///   -------
        ///   type : boolean
        ///   true if the crop region is split, false if not
        ///   </summary>
        public bool Split
        {
            get
            {
                return _vcrsm.Split;
            }
        }

        /// <summary>
        ///Checks if the given boundary loop is acceptable as a crop region shape boundary.
         /// Parameters
        /// ----------
        ///   boundaries : CurveLoop
        ///   A set of geometric objects that together describe a boundary.
        /// Returns
        ///   -------
        ///   type : Boolean
        ///   true if the boundary is valid, false otherwise
        ///   </summary>
        public bool IsCropRegionShapeValid(ICurveLoop boundaries)
        {
            // A loop that is not a CurveLoopWrapper becomes null through the "as" cast and throws
            // NullReferenceException here instead of returning false.
            return _vcrsm.IsCropRegionShapeValid((boundaries as CurveLoopWrapper).WrappedValue);
        }

        /// <summary>
        ///Removes the crop region shape.
        ///   </summary>
        public void RemoveCropRegionShape()
        {
            _vcrsm.RemoveCropRegionShape();
        }

        /// <summary>
        ///Removes the split crop region.
        /// Remarks
        ///   -------
        ///   A split crop region of 0 size can be removed. However, trying to remove
        ///   a split crop region that has a non-0 size will result in an exception with a corrective user action.
        ///   </summary>
        public void RemoveSplit()
        {
            _vcrsm.RemoveSplit();
        }

        /// <summary>
        ///Check whether the view can have a crop shape
        /// Returns
        ///   -------
        ///   type : bool
        ///   The return value.
        ///   </summary>
        public bool CanHaveShape
        {
            get
            {
                return _vcrsm.CanHaveShape;
            }
        }

        /// <summary>
        /// Kept for callers of the older name; it returns the same value as CanHaveShape.
        /// </summary>
        [System.Obsolete("Use CanHaveShape instead.")]
        public bool Valid
        {
            get
            {
                return _vcrsm.CanHaveShape;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        ///Access to the boundary of the current crop region shape.
        /// Returns
        ///   -------
        ///   type : <a href="https://www.revitapidocs.com/2022/fb266e0f-3134-e111-91a5-cce6877dd1a2.htm">CurveLoop</a>
        ///   The curve loop representing the boundary of the current crop region shape.
        ///   </summary>
        [System.Obsolete("Use GetCropShape() instead. Unsupported after Revit 2015")]
        public ICurveLoop GetCropRegionShape()
        {
            // Always throws. Callers need GetCropShape, which returns a list of loops because a
            // split crop region can have more than one.
            throw new System.NotSupportedException();
        }

        /// <summary>
        ///Returns the crop shapes
        /// Returns
        ///   -------
        ///   type : IList[<a href="https://www.revitapidocs.com/2022/e07fdfb7-b125-3d4f-e9c9-cd1e9cff02b9.htm">CurveLoop</a>]
        ///   </summary>
        public IList<ICurveLoop> GetCropShape()
        {
            // Each Revit loop is wrapped, then cast to ICurveLoop so the list has the interface's
            // element type. An empty Revit list gives an empty list.
            return _vcrsm.GetCropShape().Select(cs => new CurveLoopWrapper(cs)).Cast<ICurveLoop>().ToList();
        }

        /// <summary>
        ///Sets the crop region to be an empty boundary.<br />
        /// Remarks
        ///   -------
        /// <br />
        /// An empty boundary indicates that the crop region is visible but has no shape.<br />
        /// This is the appropriate method to use to hide all objects<br />
        /// inside a view via crop region shape.<br />
        ///   </summary>
        [System.Obsolete("This function should not be used. Unsupported after Revit 2015.")]
        public void SetCropRegionEmptyShape()
        {
            // Always throws, and no member of this class sets an empty crop boundary.
            throw new System.NotSupportedException();
        }

        /// <summary>
        ///Sets the shape of the crop region.
        /// Parameters
        /// ----------
        ///   boundaries : CurveLoop
        ///   A set of curves that together form a boundary. Intersections
        ///   are not allowed. The boundary is automatically modiï¬‚ed to lie in the
        ///   plane defined by the view.
        /// Remarks
        ///   -------
        /// If the boundary given is entirely outside the view's annotation bounds,
        ///   the method will fail.
        /// <br />
        /// This method cannot be used to set an empty boundary;<br />
        /// use SetCropRegionEmptyShape() to do this.<br />
        /// While this method can be used to hide objects, SetCropRegionEmptyShape()<br />
        /// is the appropriate method to use to hide elements inside a view via<br />
        /// crop region shape.<br />
        ///   </summary>
        [System.Obsolete("Use SetCropShape() instead. Unsupported after Revit 2015")]
        public void SetCropRegionShape(ICurveLoop boundaries)
        {
            // Always throws; SetCropShape takes the same kind of boundary.
            throw new System.NotSupportedException();
        }

        public void SetCropShape(ICurveLoop boundary)
        {
            // The boundary must be a CurveLoopWrapper, because the "as" cast gives null for any
            // other ICurveLoop.
            _vcrsm.SetCropShape((boundary as CurveLoopWrapper).WrappedValue);
        }
        #endregion
    }
}
