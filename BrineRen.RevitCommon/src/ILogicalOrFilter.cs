namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's LogicalOrFilter; only the members callers use.
    /// </summary>
    public interface ILogicalOrFilter : IElementLogicalFilter
    {
    }
}
