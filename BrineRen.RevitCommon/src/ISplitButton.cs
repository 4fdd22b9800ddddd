namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's SplitButton; only the members callers use.
    /// </summary>
    public interface ISplitButton : IPulldownButton
    {
    }
}
