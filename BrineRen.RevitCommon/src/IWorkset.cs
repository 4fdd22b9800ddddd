using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Workset; only the members callers use.
    /// </summary>
    public interface IWorkset : IWorksetPreview
    {
        WorksetKind Kind { get; }
    }
}
