namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's RibbonItem; only the members callers use.
    /// </summary>
    public interface IRibbonItem
    {
    }
}
