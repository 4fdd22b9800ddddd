namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ViewSchedule; only the members callers use.
    /// </summary>
    public interface IViewSchedule : IView
    {
        bool IsTitleblockRevisionSchedule { get; }
    }
}
