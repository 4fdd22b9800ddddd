namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ElementFilter; only the members callers use.
    /// </summary>
    public interface IElementFilter
    {
    }
}
