namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's SchedulableField; only the members callers use.
    /// </summary>
    public interface ISchedulableField
    {
    }
}
