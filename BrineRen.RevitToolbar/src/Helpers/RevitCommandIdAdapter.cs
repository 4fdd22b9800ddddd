using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.Helpers
{
    /// <summary>
    /// The host commands posted to copy selected views to the clipboard and paste them.
    /// </summary>
    public static class RevitCommandIdAdapter
    {
        public static PostableCommand ViewsCopyToClipboard => PostableCommand.CopyToClipboard;

        public static PostableCommand ViewsPaste => PostableCommand.PasteFromClipboard;
    }
}
