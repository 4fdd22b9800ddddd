namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's SpecTypeIdString; only the members callers use.
    /// </summary>
    public interface ISpecTypeIdString
    {
    }
}
