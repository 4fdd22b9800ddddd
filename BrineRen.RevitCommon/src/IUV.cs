namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's UV; only the members callers use.
    /// </summary>
    public interface IUV
    {
        double U { get; }
        double V { get; }
    }
}
