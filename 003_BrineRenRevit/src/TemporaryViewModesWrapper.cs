using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using TemporaryViewMode = BrineRen.RevitCommon.Enums.TemporaryViewMode;
using PreviewFamilyVisibilityMode = BrineRen.RevitCommon.Enums.PreviewFamilyVisibilityMode;

namespace BrineRen.Revit
{
    /// <summary>
    /// Passes the common enums straight to Revit, so their values must match Revit's
    /// TemporaryViewMode and PreviewFamilyVisibilityMode.
    /// </summary>
    public class TemporaryViewModesWrapper : ITemporaryViewModes
    {
        private TemporaryViewModes _tempViewModes;
        public TemporaryViewModesWrapper(TemporaryViewModes tempViewModes)
        {
            _tempViewModes = tempViewModes;
        }

        public TemporaryViewModes WrappedValue => _tempViewModes;

        public string GetCaption(TemporaryViewMode viewMode)
        {
            return _tempViewModes.GetCaption(viewMode);
        }

        public bool IsModeActive(TemporaryViewMode viewMode)
        {
            return _tempViewModes.IsModeActive(viewMode);
        }

        public bool IsModeAvailable(TemporaryViewMode viewMode)
        {
            return _tempViewModes.IsModeAvailable(viewMode);
        }

        public bool IsModeEnabled(TemporaryViewMode viewMode)
        {
            return _tempViewModes.IsModeEnabled(viewMode);
        }

        /// <summary>
        /// Check a state with this before setting PreviewFamilyVisibility, since the value goes to
        /// Revit with no check here.
        /// </summary>
        public bool IsValidState(PreviewFamilyVisibilityMode mode)
        {
            return _tempViewModes.IsValidState(mode);
        }

        public PreviewFamilyVisibilityMode PreviewFamilyVisibility { get => _tempViewModes.PreviewFamilyVisibility; 
            set => _tempViewModes.PreviewFamilyVisibility = value; }
    }
}
