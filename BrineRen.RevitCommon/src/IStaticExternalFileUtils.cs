namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticExternalFileUtils; only the members callers use.
    /// </summary>
    public interface IStaticExternalFileUtils
    {
    }
}
