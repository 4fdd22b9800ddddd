namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's SpecTypeIdReference; only the members callers use.
    /// </summary>
    public interface ISpecTypeIdReference
    {
    }
}
