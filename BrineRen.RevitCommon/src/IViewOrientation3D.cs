namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ViewOrientation3D; only the members callers use.
    /// </summary>
    public interface IViewOrientation3D
    {
    }
}
