namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's CopyPasteOptions; only the members callers use.
    /// </summary>
    public interface ICopyPasteOptions
    {
        void SetDuplicateTypeNamesHandler(IDuplicateTypeNamesHandler value);
    }
}
