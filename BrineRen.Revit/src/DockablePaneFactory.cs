/*
 * Hands dockable pane requests to a fresh RevitFactory on each call, starting either from another
 * pane or from a built-in pane value.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class DockablePaneFactory : IDockablePaneFactory
    {
        public IDockablePane New(IDockablePane other)
        {
            return (new RevitFactory().NewDockablePane(other));
        }

        public IDockablePane New(BuiltInDockablePanes pane)
        {
            return (new RevitFactory().NewDockablePane(pane));
        }
    }
}
