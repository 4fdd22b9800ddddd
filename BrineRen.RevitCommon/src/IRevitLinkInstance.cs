namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's RevitLinkInstance; only the members callers use.
    /// </summary>
    public interface IRevitLinkInstance : IInstance
    {
        IDocument GetLinkDocument();
    }
}
