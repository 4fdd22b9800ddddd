namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's DocumentPreviewSettings; only the members callers use.
    /// </summary>
    public interface IDocumentPreviewSettings
    {
    }
}
