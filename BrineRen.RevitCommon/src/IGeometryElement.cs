namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's GeometryElement; only the members callers use.
    /// </summary>
    public interface IGeometryElement : IGeometryObject
    {
    }
}
