namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticApplication; only the members callers use.
    /// </summary>
    public interface IStaticApplication
    {
    }
}
