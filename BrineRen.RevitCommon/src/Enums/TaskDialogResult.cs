namespace BrineRen.RevitCommon.Enums
{
    /// <summary>
    /// The host's TaskDialogResult as add-in code sees it; members carry the host API's numbers,
    /// because the wrappers cast between the two.
    /// </summary>
    public enum TaskDialogResult
    {
        Close = 8,
        Ok = 1,
        Cancel = 2,
        IDOK = 1,
        IdCancel = 2,
        /// <summary>
        /// Passed only when dismissing is switched off; it carries the id of Close.
        /// </summary>
        ActivateMainWindow = 8,
    }
}
