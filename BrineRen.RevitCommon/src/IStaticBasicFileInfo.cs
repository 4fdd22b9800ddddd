namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticBasicFileInfo; only the members callers use.
    /// </summary>
    public interface IStaticBasicFileInfo
    {
    }
}
