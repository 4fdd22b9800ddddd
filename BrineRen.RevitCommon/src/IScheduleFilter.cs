namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ScheduleFilter; only the members callers use.
    /// </summary>
    public interface IScheduleFilter
    {
    }
}
