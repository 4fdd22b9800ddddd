namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's UnitTypeId; only the members callers use.
    /// </summary>
    public interface IUnitTypeId
    {
    }
}
