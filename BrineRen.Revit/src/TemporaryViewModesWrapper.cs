/*
 * Adapts a view's Revit TemporaryViewModes to ITemporaryViewModes by passing each call to the
 * wrapped object. Query methods cast a common TemporaryViewMode by value and return Revit's answer
 * unchanged, while PreviewFamilyVisibility reads and writes Revit's setting directly.
 */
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
        /// <summary>
        /// Assigned only in the constructor, so every query goes to one set of modes.
        /// </summary>
        private TemporaryViewModes _tempViewModes;
        public TemporaryViewModesWrapper(TemporaryViewModes tempViewModes)
        {
            _tempViewModes = tempViewModes;
        }

        public TemporaryViewModes WrappedValue => _tempViewModes;

        public string GetCaption(TemporaryViewMode viewMode)
        {
            // The caption text comes from Revit as is; nothing is cached here.
            return _tempViewModes.GetCaption((Autodesk.Revit.DB.TemporaryViewMode)viewMode);
        }

        public bool IsModeActive(TemporaryViewMode viewMode)
        {
            // Active, available and enabled are three separate Revit queries, so a caller that
            // needs more than one of them calls each.
            return _tempViewModes.IsModeActive((Autodesk.Revit.DB.TemporaryViewMode)viewMode);
        }

        public bool IsModeAvailable(TemporaryViewMode viewMode)
        {
            return _tempViewModes.IsModeAvailable((Autodesk.Revit.DB.TemporaryViewMode)viewMode);
        }

        public bool IsModeEnabled(TemporaryViewMode viewMode)
        {
            return _tempViewModes.IsModeEnabled((Autodesk.Revit.DB.TemporaryViewMode)viewMode);
        }

        /// <summary>
        /// Check a state with this before setting PreviewFamilyVisibility, since the value goes to
        /// Revit with no check here.
        /// </summary>
        public bool IsValidState(PreviewFamilyVisibilityMode mode)
        {
            return _tempViewModes.IsValidState((Autodesk.Revit.DB.PreviewFamilyVisibilityMode)mode);
        }

        public PreviewFamilyVisibilityMode PreviewFamilyVisibility { get => (PreviewFamilyVisibilityMode)_tempViewModes.PreviewFamilyVisibility; 
            // The setter writes at once, so a later read returns whatever Revit stored.
            set => _tempViewModes.PreviewFamilyVisibility = (Autodesk.Revit.DB.PreviewFamilyVisibilityMode)value; }
    }
}
