namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Line; only the members callers use.
    /// </summary>
    public interface ILine : ICurve
    {
    }
}
