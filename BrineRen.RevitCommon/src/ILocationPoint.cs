namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's LocationPoint; only the members callers use.
    /// </summary>
    public interface ILocationPoint : ILocation
    {
        IXYZ Point { get; }
    }
}
