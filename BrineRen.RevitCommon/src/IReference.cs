namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Reference; only the members callers use.
    /// </summary>
    public interface IReference
    {
    }
}
