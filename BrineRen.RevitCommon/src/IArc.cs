namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Arc; only the members callers use.
    /// </summary>
    public interface IArc : ICurve
    {
    }
}
