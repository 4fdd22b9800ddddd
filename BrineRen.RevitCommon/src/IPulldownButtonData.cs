namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's PulldownButtonData; only the members callers use.
    /// </summary>
    public interface IPulldownButtonData : IButtonData
    {
    }
}
