namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ScheduleDefinition; only the members callers use.
    /// </summary>
    public interface IScheduleDefinition
    {
    }
}
