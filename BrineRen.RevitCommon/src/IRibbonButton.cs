namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's RibbonButton; only the members callers use.
    /// </summary>
    public interface IRibbonButton : IRibbonItem
    {
    }
}
