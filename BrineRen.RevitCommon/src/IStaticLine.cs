namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticLine; only the members callers use.
    /// </summary>
    public interface IStaticLine
    {
    }
}
