namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ScheduleField; only the members callers use.
    /// </summary>
    public interface IScheduleField
    {
    }
}
