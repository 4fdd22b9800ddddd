namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's BasicFileInfo; only the members callers use.
    /// </summary>
    public interface IBasicFileInfo
    {
    }
}
