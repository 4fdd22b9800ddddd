namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticLinearArray; only the members callers use.
    /// </summary>
    public interface IStaticLinearArray
    {
    }
}
