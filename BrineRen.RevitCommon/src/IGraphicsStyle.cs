namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's GraphicsStyle; only the members callers use.
    /// </summary>
    public interface IGraphicsStyle : IElement
    {
    }
}
