namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's PushButton; only the members callers use.
    /// </summary>
    public interface IPushButton : IRibbonButton
    {
    }
}
