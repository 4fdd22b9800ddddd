using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon
{

    /// <summary>
    /// Queries for the temporary view modes of one view.
    /// </summary>
    public interface ITemporaryViewModes
    {
        /// <summary>
        /// Before assigning a value, check it with IsValidState.
        /// </summary>
        PreviewFamilyVisibilityMode PreviewFamilyVisibility { get; set; }
        /// <summary>
        /// Gets the label for the specified mode, as seen in the Revit 2014 Manage ribbon item.
        /// If viewMode, mode, is not one of the defined temporary view modes, an empty string is returned.
        /// </summary>
        /// <param name="viewMode">The view mode whose label you want to get.</param>
        /// <returns>The label of the temporary view mode browser item.</returns>
        string GetCaption(TemporaryViewMode viewMode);
        /// <summary>
        /// A mode can be available without being enabled and enabled without being active; check
        /// each one separately.
        /// </summary>
        bool IsModeActive(TemporaryViewMode viewMode);
        bool IsModeAvailable(TemporaryViewMode viewMode);
        bool IsModeEnabled(TemporaryViewMode viewMode);
        bool IsValidState(PreviewFamilyVisibilityMode mode);
    }
}
