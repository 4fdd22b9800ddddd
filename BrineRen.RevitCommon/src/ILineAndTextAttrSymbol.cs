namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's LineAndTextAttrSymbol; only the members callers use.
    /// </summary>
    public interface ILineAndTextAttrSymbol : IElementType
    {
    }
}
