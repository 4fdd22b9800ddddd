namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's BaseArray; only the members callers use.
    /// </summary>
    public interface IBaseArray : IElement
    {
    }
}
