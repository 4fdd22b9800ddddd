namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticRectangle; only the members callers use.
    /// </summary>
    public interface IStaticRectangle
    {
    }
}
