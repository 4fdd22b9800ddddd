namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ViewScheduleFactory; only the members callers use.
    /// </summary>
    public interface IViewScheduleFactory
    {
    }
}
