namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ScheduleSortGroupField; only the members callers use.
    /// </summary>
    public interface IScheduleSortGroupField
    {
    }
}
