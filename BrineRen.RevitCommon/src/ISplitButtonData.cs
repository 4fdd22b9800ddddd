namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's SplitButtonData; only the members callers use.
    /// </summary>
    public interface ISplitButtonData : IPulldownButtonData
    {
    }
}
