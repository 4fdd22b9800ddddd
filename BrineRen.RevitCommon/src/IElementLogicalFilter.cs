namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ElementLogicalFilter; only the members callers use.
    /// </summary>
    public interface IElementLogicalFilter : IElementFilter
    {
    }
}
