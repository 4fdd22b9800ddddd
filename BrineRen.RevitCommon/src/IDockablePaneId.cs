namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's DockablePaneId; only the members callers use.
    /// </summary>
    public interface IDockablePaneId : IGuidEnum
    {
    }
}
