namespace BrineRen.RevitCommon
{
    /// <summary>
    /// The host's PostableCommand as add-in code sees it; members carry the host API's numbers,
    /// because the wrappers cast between the two.
    /// </summary>
    public enum PostableCommand
    {
        CopyToClipboard = 0,
        PasteFromClipboard = 1,
        Save = 2,
    }
}
