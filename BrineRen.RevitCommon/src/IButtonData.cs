namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ButtonData; only the members callers use.
    /// </summary>
    public interface IButtonData : IRibbonItemData
    {
    }
}
