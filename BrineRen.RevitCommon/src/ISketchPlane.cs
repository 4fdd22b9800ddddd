namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's SketchPlane; only the members callers use.
    /// </summary>
    public interface ISketchPlane : IElement
    {
    }
}
