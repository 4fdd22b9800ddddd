namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Plane; only the members callers use.
    /// </summary>
    public interface IPlane : ISurface
    {
    }
}
