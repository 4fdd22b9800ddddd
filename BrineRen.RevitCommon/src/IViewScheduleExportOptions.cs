namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ViewScheduleExportOptions; only the members callers use.
    /// </summary>
    public interface IViewScheduleExportOptions
    {
    }
}
