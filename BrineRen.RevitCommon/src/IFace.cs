namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Face; only the members callers use.
    /// </summary>
    public interface IFace : IGeometryObject
    {
    }
}
