namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's SpatialElementBoundaryOptions; only the members callers use.
    /// </summary>
    public interface ISpatialElementBoundaryOptions
    {
    }
}
