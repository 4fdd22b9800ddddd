namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ScheduleFieldId; only the members callers use.
    /// </summary>
    public interface IScheduleFieldId
    {
    }
}
