namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's BoundarySegment; only the members callers use.
    /// </summary>
    public interface IBoundarySegment
    {
    }
}
