namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ContextualHelp; only the members callers use.
    /// </summary>
    public interface IContextualHelp
    {
    }
}
