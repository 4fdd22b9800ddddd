namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's CurveElement; only the members callers use.
    /// </summary>
    public interface ICurveElement : IElement
    {
    }
}
