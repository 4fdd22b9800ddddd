namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's WrapperFactory; only the members callers use.
    /// </summary>
    public interface IWrapperFactory
    {
    }
}
