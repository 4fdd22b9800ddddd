using System;
using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's UIApplication; only the members callers use.
    /// </summary>
    public interface IUIApplication
    {
        IUIDocument ActiveUIDocument { get; }
        IApplication Application { get; }
        event EventHandler<EventArgs> DialogBoxShowing;
        IList<IRibbonPanel> GetRibbonPanels(string tabName);
        IUIDocument OpenAndActivateDocument(string filename);
        void PostCommand(PostableCommand command);
    }
}
