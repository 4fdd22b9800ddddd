namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's PulldownButton; only the members callers use.
    /// </summary>
    public interface IPulldownButton : IRibbonButton
    {
    }
}
