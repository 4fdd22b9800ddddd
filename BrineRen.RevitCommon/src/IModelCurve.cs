namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ModelCurve; only the members callers use.
    /// </summary>
    public interface IModelCurve : ICurveElement
    {
    }
}
