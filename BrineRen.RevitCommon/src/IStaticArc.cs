namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticArc; only the members callers use.
    /// </summary>
    public interface IStaticArc
    {
    }
}
