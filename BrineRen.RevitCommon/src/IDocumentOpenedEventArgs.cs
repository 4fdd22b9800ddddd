namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's DocumentOpenedEventArgs; only the members callers use.
    /// </summary>
    public interface IDocumentOpenedEventArgs : IRevitAPIPostDocEventArgs
    {
    }
}
