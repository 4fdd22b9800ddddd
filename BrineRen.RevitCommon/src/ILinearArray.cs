namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's LinearArray; only the members callers use.
    /// </summary>
    public interface ILinearArray : IBaseArray
    {
    }
}
