namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's BoundingBoxXYZ; only the members callers use.
    /// </summary>
    public interface IBoundingBoxXYZ
    {
    }
}
