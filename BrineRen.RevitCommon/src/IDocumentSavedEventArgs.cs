namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's DocumentSavedEventArgs; only the members callers use.
    /// </summary>
    public interface IDocumentSavedEventArgs : IRevitAPIPostDocEventArgs
    {
    }
}
