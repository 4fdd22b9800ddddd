namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Area; only the members callers use.
    /// </summary>
    public interface IArea : ISpatialElement
    {
    }
}
