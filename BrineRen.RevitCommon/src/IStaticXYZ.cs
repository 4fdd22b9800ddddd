namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticXYZ; only the members callers use.
    /// </summary>
    public interface IStaticXYZ
    {
    }
}
