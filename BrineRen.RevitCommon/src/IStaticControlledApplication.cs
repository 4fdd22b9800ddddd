namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticControlledApplication; only the members callers use.
    /// </summary>
    public interface IStaticControlledApplication
    {
    }
}
