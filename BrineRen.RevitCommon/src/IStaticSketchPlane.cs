namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticSketchPlane; only the members callers use.
    /// </summary>
    public interface IStaticSketchPlane
    {
    }
}
