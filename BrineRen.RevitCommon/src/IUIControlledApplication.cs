using System;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's UIControlledApplication; only the members callers use.
    /// </summary>
    public interface IUIControlledApplication
    {
        event EventHandler<EventArgs> Idling;
        void DismissDialogBoxes(bool active, TaskDialogResult result = TaskDialogResult.Close);
        void RegisterDockablePane(IDockablePaneId id, string title, IDockablePaneProvider provider);
    }
}
