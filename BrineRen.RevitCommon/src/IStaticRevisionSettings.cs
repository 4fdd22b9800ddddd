namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticRevisionSettings; only the members callers use.
    /// </summary>
    public interface IStaticRevisionSettings
    {
        IRevisionSettings GetRevisionSettings(IDocument doc);
    }
}
