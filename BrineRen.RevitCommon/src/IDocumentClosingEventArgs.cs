namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's DocumentClosingEventArgs; only the members callers use.
    /// </summary>
    public interface IDocumentClosingEventArgs : IRevitAPIPreDocEventArgs
    {
    }
}
