/*
 * Wraps a Revit DockablePaneId on top of GuidEnumWrapper, which stores the id in its _guidEnum
 * field. The same class also acts as the static factory: a parameterless instance holding a null
 * id can still call New, Equality and Inequality.
 */
using System;
using Autodesk.Revit.UI;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
  public class DockablePaneIdWrapper : GuidEnumWrapper, IDockablePaneId, IStaticDockablePaneId
  {
    // Hide the default constructor to force usage of constructor that takes a Revit Wrapper.
    public DockablePaneIdWrapper()
      : base(null) { }

    protected Autodesk.Revit.UI.DockablePaneId _dockablePaneId
    {
      // This is a direct cast, so it throws if the base stored a value that is not a
      // DockablePaneId. On an instance built with the parameterless constructor it returns null.
      get { return (Autodesk.Revit.UI.DockablePaneId)_guidEnum; }
    }

    public DockablePaneIdWrapper( Autodesk.Revit.UI.DockablePaneId _dockablePaneId)
      : base( _dockablePaneId)
    {

    }

    public DockablePaneId WrappedValue
    {
      get
      {
        return _dockablePaneId;
      }
    }

    public IDockablePaneId New(Guid guid)
    {
      return new DockablePaneIdWrapper(new DockablePaneId(guid));
    }

    public bool Equality(IDockablePaneId first, IDockablePaneId second)
    {
      // Both arguments must be DockablePaneIdWrapper instances. The comparison applies the Revit
      // type's equality operator to the wrapped ids.
      return ((DockablePaneIdWrapper)first).WrappedValue == ((DockablePaneIdWrapper)second).WrappedValue;
    }

    public bool Inequality(IDockablePaneId first, IDockablePaneId second)
    {
      return ((DockablePaneIdWrapper)first).WrappedValue != ((DockablePaneIdWrapper)second).WrappedValue;
    }
  }
}
