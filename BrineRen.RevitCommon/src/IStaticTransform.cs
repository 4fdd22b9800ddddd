namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticTransform; only the members callers use.
    /// </summary>
    public interface IStaticTransform
    {
        ITransform Identity { get; }
    }
}
