namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's RibbonItemData; only the members callers use.
    /// </summary>
    public interface IRibbonItemData
    {
    }
}
