namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's DockablePaneState; only the members callers use.
    /// </summary>
    public interface IDockablePaneState
    {
    }
}
