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
    }
}
