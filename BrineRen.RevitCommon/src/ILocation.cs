namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Location; only the members callers use.
    /// </summary>
    public interface ILocation
    {
    }
}
