namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ElementMulticlassFilter; only the members callers use.
    /// </summary>
    public interface IElementMulticlassFilter : IElementFilter
    {
    }
}
