namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticViewport; only the members callers use.
    /// </summary>
    public interface IStaticViewport
    {
    }
}
