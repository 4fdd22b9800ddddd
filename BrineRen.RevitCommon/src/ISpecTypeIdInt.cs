namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's SpecTypeIdInt; only the members callers use.
    /// </summary>
    public interface ISpecTypeIdInt
    {
    }
}
