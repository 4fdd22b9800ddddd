namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ElementFilterFactory; only the members callers use.
    /// </summary>
    public interface IElementFilterFactory
    {
    }
}
