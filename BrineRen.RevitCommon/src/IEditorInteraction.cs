namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's EditorInteraction; only the members callers use.
    /// </summary>
    public interface IEditorInteraction
    {
    }
}
