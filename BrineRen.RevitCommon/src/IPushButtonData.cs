namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's PushButtonData; only the members callers use.
    /// </summary>
    public interface IPushButtonData : IButtonData
    {
    }
}
