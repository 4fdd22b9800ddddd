namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FBXExportOptions; only the members callers use.
    /// </summary>
    public interface IFBXExportOptions
    {
    }
}
