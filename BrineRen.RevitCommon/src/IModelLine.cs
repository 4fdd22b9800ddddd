namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ModelLine; only the members callers use.
    /// </summary>
    public interface IModelLine : IElement
    {
    }
}
