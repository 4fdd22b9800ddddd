namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ElementCategoryFilter; only the members callers use.
    /// </summary>
    public interface IElementCategoryFilter : IElementFilter
    {
    }
}
