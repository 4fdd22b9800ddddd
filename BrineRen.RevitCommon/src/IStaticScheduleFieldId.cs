namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticScheduleFieldId; only the members callers use.
    /// </summary>
    public interface IStaticScheduleFieldId
    {
    }
}
