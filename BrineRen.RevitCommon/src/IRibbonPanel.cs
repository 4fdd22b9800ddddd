namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's RibbonPanel; only the members callers use.
    /// </summary>
    public interface IRibbonPanel
    {
        bool UpdateButton(string btnName, string text = null, string toolTip = null, System.Windows.Media.ImageSource largeImage = null, System.Windows.Media.ImageSource smallImage = null);
    }
}
