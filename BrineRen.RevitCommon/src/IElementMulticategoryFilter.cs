namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ElementMulticategoryFilter; only the members callers use.
    /// </summary>
    public interface IElementMulticategoryFilter : IElementFilter
    {
    }
}
