namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Viewport; only the members callers use.
    /// </summary>
    public interface IViewport : IElement
    {
        IElementId SheetId { get; }
    }
}
