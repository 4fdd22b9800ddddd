namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticDockablePaneState; only the members callers use.
    /// </summary>
    public interface IStaticDockablePaneState
    {
    }
}
