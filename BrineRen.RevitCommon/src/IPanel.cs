namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Panel; only the members callers use.
    /// </summary>
    public interface IPanel : IRibbonPanel
    {
    }
}
