/*
 * Wraps Revit's DockablePaneState, which holds a pane's dock position, floating rectangle and
 * tab-behind target. DockPosition crosses between Revit and RevitCommon by numeric enum cast.
 * Rectangles and pane ids are unwrapped by casting to RectangleWrapper and DockablePaneIdWrapper.
 * The parameterless instance holds null and serves for calling the New factories.
 */
using Autodesk.Revit.UI;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
  public class DockablePaneStateWrapper : IDockablePaneState, IStaticDockablePaneState
  {
    private readonly Autodesk.Revit.UI.DockablePaneState _dockablePaneState;

    public DockablePaneStateWrapper()
      : this((Autodesk.Revit.UI.DockablePaneState)null)
    {
    }

    public DockablePaneStateWrapper(Autodesk.Revit.UI.DockablePaneState dockablePaneState)
    {
      _dockablePaneState = dockablePaneState;
    }

    public Autodesk.Revit.UI.DockablePaneState WrappedValue
    {
      get { return _dockablePaneState; }
    }

    public void SetFloatingRectangle(IRectangle rect)
    {
      _dockablePaneState.SetFloatingRectangle(((RectangleWrapper)rect).WrappedValue);
    }

    public BrineRen.RevitCommon.Enums.DockPosition DockPosition
    {
      get { return (BrineRen.RevitCommon.Enums.DockPosition)_dockablePaneState.DockPosition; }
      set { _dockablePaneState.DockPosition = (Autodesk.Revit.UI.DockPosition)value; }
    }

    public IRectangle FloatingRectangle
    {
      // There is no setter here; SetFloatingRectangle above is the way to change the rectangle.
      get { return new RectangleWrapper(_dockablePaneState.FloatingRectangle); }
    }

    public IDockablePaneId TabBehind
    {
      get { return new DockablePaneIdWrapper(_dockablePaneState.TabBehind); }
      set { _dockablePaneState.TabBehind = ((DockablePaneIdWrapper)value).WrappedValue; }
    }

    public IDockablePaneState New()
    {
      return new DockablePaneStateWrapper(new Autodesk.Revit.UI.DockablePaneState());
    }

    public IDockablePaneState New(IDockablePaneState rect)
    {
      // Builds a new Revit state from the given one, so the result is a separate Revit object
      // rather than a second wrapper over the same state.
      return new DockablePaneStateWrapper(new Autodesk.Revit.UI.DockablePaneState(((DockablePaneStateWrapper)rect).WrappedValue));
    }
  }
}
