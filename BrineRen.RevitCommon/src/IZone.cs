namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Zone; only the members callers use.
    /// </summary>
    public interface IZone : IElement
    {
    }
}
