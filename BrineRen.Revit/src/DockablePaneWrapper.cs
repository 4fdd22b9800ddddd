/*
 * Wraps a Revit DockablePane and forwards show, hide, title and validity queries to it. A
 * parameterless instance over null serves as the static entry point, providing New and the
 * PaneExists, PaneIsBuiltIn and PaneIsRegistered checks. Those checks call Revit's static methods
 * and never touch the wrapped pane.
 */
using Autodesk.Revit.UI;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
  public class DockablePaneWrapper : IDockablePane, IStaticDockablePane
  {
    private readonly Autodesk.Revit.UI.DockablePane _dockablePane;

    public DockablePaneWrapper()
      : this((Autodesk.Revit.UI.DockablePane)null)
    {
    }

    public DockablePaneWrapper(Autodesk.Revit.UI.DockablePane dockablePane)
    {
      _dockablePane = dockablePane;
    }

    public Autodesk.Revit.UI.DockablePane WrappedValue
    {
      get { return _dockablePane; }
    }

    public string GetTitle()
    {
      return _dockablePane.GetTitle();
    }

    public void Hide()
    {
      _dockablePane.Hide();
    }

    public bool IsShown()
    {
      return _dockablePane.IsShown();
    }

    public void Show()
    {
      _dockablePane.Show();
    }

    public IDockablePaneId Id
    {
      // Each read wraps the pane's id in a new DockablePaneIdWrapper.
      get { return new DockablePaneIdWrapper(_dockablePane.Id); }
    }

    public bool IsValidObject
    {
      get { return _dockablePane.IsValidObject; }
    }

    public IDockablePane New(IDockablePane other)
    {
      // Builds a new Revit pane from the other pane's wrapped value. The argument must be a
      // DockablePaneWrapper.
      return new DockablePaneWrapper(new DockablePane(((DockablePaneWrapper)other).WrappedValue));
    }

    public IDockablePane New(IDockablePaneId id)
    {
      return new DockablePaneWrapper(new DockablePane(((DockablePaneIdWrapper)id).WrappedValue));
    }

    /// <summary>
    /// Ids passed to this check and the two below must be DockablePaneIdWrapper instances, because
    /// they are unwrapped by cast.
    /// </summary>
    public bool PaneExists(IDockablePaneId id)
    {
      return DockablePane.PaneExists(((DockablePaneIdWrapper)id).WrappedValue);
    }

    public bool PaneIsBuiltIn(IDockablePaneId id)
    {
      return DockablePane.PaneIsBuiltIn(((DockablePaneIdWrapper)id).WrappedValue);
    }

    public bool PaneIsRegistered(IDockablePaneId id)
    {
      return DockablePane.PaneIsRegistered(((DockablePaneIdWrapper)id).WrappedValue);
    }

  }
}
