namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's GeometryObject; only the members callers use.
    /// </summary>
    public interface IGeometryObject
    {
    }
}
