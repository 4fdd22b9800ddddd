namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Space; only the members callers use.
    /// </summary>
    public interface ISpace : ISpatialElement
    {
    }
}
