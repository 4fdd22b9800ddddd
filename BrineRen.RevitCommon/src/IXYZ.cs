namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's XYZ; only the members callers use.
    /// </summary>
    public interface IXYZ
    {
        double X { get; }
        double Y { get; }
        double Z { get; }
    }
}
