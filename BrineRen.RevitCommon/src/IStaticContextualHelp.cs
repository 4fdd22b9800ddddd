namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticContextualHelp; only the members callers use.
    /// </summary>
    public interface IStaticContextualHelp
    {
    }
}
