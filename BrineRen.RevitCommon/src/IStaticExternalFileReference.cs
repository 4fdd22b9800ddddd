namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticExternalFileReference; only the members callers use.
    /// </summary>
    public interface IStaticExternalFileReference
    {
    }
}
