namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's UnitFormatUtils; only the members callers use.
    /// </summary>
    public interface IUnitFormatUtils
    {
    }
}
