namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's CurveLoop; only the members callers use.
    /// </summary>
    public interface ICurveLoop
    {
    }
}
