namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's LogicalAndFilter; only the members callers use.
    /// </summary>
    public interface ILogicalAndFilter : IElementLogicalFilter
    {
    }
}
