namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's DocumentChangedEventArgs; only the members callers use.
    /// </summary>
    public interface IDocumentChangedEventArgs : IRevitAPIEventArgs
    {
    }
}
