namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticDockablePaneProviderData; only the members callers use.
    /// </summary>
    public interface IStaticDockablePaneProviderData
    {
    }
}
