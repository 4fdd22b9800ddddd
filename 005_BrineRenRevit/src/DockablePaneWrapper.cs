/*
 * Wraps a Revit DockablePane and forwards title, show, hide and validity calls to it.
 */
using Autodesk.Revit.Exceptions;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class DockablePaneWrapper : IDockablePane
    {
        private Autodesk.Revit.UI.DockablePane _dockablePane;

        public DockablePaneWrapper(Autodesk.Revit.UI.DockablePane dockablePane)
        {
            _dockablePane = dockablePane;
        }

        public DockablePaneWrapper(IDockablePane other)
        {
            // Builds a new Revit DockablePane from the other wrapper's pane, so the two wrappers
            // hold separate Revit objects; other must be a DockablePaneWrapper or the as-cast
            // gives null and this throws.
            _dockablePane = new Autodesk.Revit.UI.DockablePane((other as DockablePaneWrapper).WrappedValue);
        }

        public Autodesk.Revit.UI.DockablePane WrappedValue
        {
            get
            {
                return _dockablePane;
            }
        }

        public bool IsValidObject{
            get{
                return _dockablePane.IsValidObject;
            }
        }

        public string GetTitle(){
            return _dockablePane.GetTitle();
        }

        public void Hide(){
            _dockablePane.Hide();
        }

        public void Show(){
            _dockablePane.Show();
        }
    }
}
