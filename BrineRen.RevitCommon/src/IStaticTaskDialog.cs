using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticTaskDialog; only the members callers use.
    /// </summary>
    public interface IStaticTaskDialog
    {
        TaskDialogResult Show(string title, string mainInstruction);
    }
}
