namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's DocumentVersion; only the members callers use.
    /// </summary>
    public interface IDocumentVersion
    {
    }
}
