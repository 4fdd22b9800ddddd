using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's View; only the members callers use.
    /// </summary>
    public interface IView : IElement
    {
        bool IsTemplate { get; }
        ViewType ViewType { get; }
    }
}
