namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's DockablePaneFactory; only the members callers use.
    /// </summary>
    public interface IDockablePaneFactory
    {
    }
}
