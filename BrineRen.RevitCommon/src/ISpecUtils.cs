namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's SpecUtils; only the members callers use.
    /// </summary>
    public interface ISpecUtils
    {
    }
}
