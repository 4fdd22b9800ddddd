namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FillPatternElement; only the members callers use.
    /// </summary>
    public interface IFillPatternElement : IElement
    {
        IFillPattern GetFillPattern();
    }
}
