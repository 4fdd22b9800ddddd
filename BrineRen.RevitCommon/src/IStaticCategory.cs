namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticCategory; only the members callers use.
    /// </summary>
    public interface IStaticCategory
    {
    }
}
