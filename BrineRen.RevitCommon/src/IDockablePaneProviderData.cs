namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's DockablePaneProviderData; only the members callers use.
    /// </summary>
    public interface IDockablePaneProviderData
    {
        IFrameworkElementCreator FrameworkElementCreator { get; set; }
    }
}
