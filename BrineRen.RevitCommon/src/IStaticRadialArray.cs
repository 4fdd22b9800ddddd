namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticRadialArray; only the members callers use.
    /// </summary>
    public interface IStaticRadialArray
    {
    }
}
