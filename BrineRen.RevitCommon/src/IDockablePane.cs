namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's DockablePane; only the members callers use.
    /// </summary>
    public interface IDockablePane
    {
        void Show();
    }
}
