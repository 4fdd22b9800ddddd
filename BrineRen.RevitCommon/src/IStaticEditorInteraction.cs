namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticEditorInteraction; only the members callers use.
    /// </summary>
    public interface IStaticEditorInteraction
    {
    }
}
