namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's IntersectionResult; only the members callers use.
    /// </summary>
    public interface IIntersectionResult
    {
    }
}
