namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's UnitUtils; only the members callers use.
    /// </summary>
    public interface IUnitUtils
    {
    }
}
