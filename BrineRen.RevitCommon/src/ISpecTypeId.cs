namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's SpecTypeId; only the members callers use.
    /// </summary>
    public interface ISpecTypeId
    {
    }
}
