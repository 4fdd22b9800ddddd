namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Surface; only the members callers use.
    /// </summary>
    public interface ISurface
    {
    }
}
