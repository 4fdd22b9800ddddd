namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticDockablePane; only the members callers use.
    /// </summary>
    public interface IStaticDockablePane
    {
        IDockablePane New(IDockablePane other);
        IDockablePane New(IDockablePaneId id);
    }
}
