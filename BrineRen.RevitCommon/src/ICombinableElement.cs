namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's CombinableElement; only the members callers use.
    /// </summary>
    public interface ICombinableElement : IElement
    {
    }
}
