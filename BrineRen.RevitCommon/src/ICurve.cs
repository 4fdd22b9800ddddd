namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Curve; only the members callers use.
    /// </summary>
    public interface ICurve : IGeometryObject
    {
    }
}
