/*
 * Wraps a Revit ViewCropRegionShapeManager behind IViewCropRegionShapeManager, passing shape
 * checks, removal and setting to Revit with curve loops unwrapped from CurveLoopWrapper. Members
 * marked obsolete either map to a current call or throw NotSupportedException unconditionally.
 */
using BrineRen.RevitCommon;
using RevitAPI = Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;

namespace BrineRen.Revit
{
    public class ViewCropRegionShapeManagerWrapper : IViewCropRegionShapeManager
    {
        private RevitAPI.ViewCropRegionShapeManager _vcrsm;

        public ViewCropRegionShapeManagerWrapper(RevitAPI.ViewCropRegionShapeManager vcrsm) => _vcrsm = vcrsm;

        public RevitAPI.ViewCropRegionShapeManager WrappedValue => _vcrsm;

        public bool IsValidObject => _vcrsm.IsValidObject;
        public bool ShapeSet => _vcrsm.ShapeSet;
        public bool Split => _vcrsm.Split;

        /// <summary>
        /// The boundary must be a CurveLoopWrapper; any other ICurveLoop throws
        /// InvalidCastException.
        /// </summary>
        public bool IsCropRegionShapeValid(ICurveLoop boundaries) =>
            _vcrsm.IsCropRegionShapeValid(((CurveLoopWrapper)boundaries).WrappedValue);

        public void RemoveCropRegionShape() =>
            _vcrsm.RemoveCropRegionShape();

        public void RemoveSplit() =>
            _vcrsm.RemoveSplit();

        public bool CanHaveShape => _vcrsm.CanHaveShape;
        [System.Obsolete("Use CanHaveShape instead.")]
        public bool Valid => _vcrsm.CanHaveShape;

        [System.Obsolete("Use GetCropShape() instead. Unsupported after Revit 2015")]
        public ICurveLoop GetCropRegionShape() => throw new System.NotSupportedException();

        public IList<ICurveLoop> GetCropShape() =>
            _vcrsm.GetCropShape().Select(cs => new CurveLoopWrapper(cs)).Cast<ICurveLoop>().ToList();

        [System.Obsolete("This function should not be used. Unsupported after Revit 2015.")]
        public void SetCropRegionEmptyShape() => throw new System.NotSupportedException();

        [System.Obsolete("Use SetCropShape() instead. Unsupported after Revit 2015")]
        public void SetCropRegionShape(ICurveLoop boundaries) => throw new System.NotSupportedException();

        public void SetCropShape(ICurveLoop boundary) =>
            _vcrsm.SetCropShape(((CurveLoopWrapper)boundary).WrappedValue);
    }
}
