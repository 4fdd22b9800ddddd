namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ElementClassFilter; only the members callers use.
    /// </summary>
    public interface IElementClassFilter : IElementFilter
    {
    }
}
