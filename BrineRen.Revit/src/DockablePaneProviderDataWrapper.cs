/*
 * Adapts Revit's DockablePaneProviderData, which a pane provider fills in to describe its pane, to
 * RevitCommon interfaces. The parameterless instance wraps null so that New can be called on it.
 * Getters wrap Revit values on each read. Setters unwrap incoming values by casting, so they
 * require wrappers from this assembly. FrameworkElementCreator round-trips a RevitCommon creator
 * through the private CreatorInternal adapter.
 */
using System.Windows;
using Autodesk.Revit.UI;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
  public class DockablePaneProviderDataWrapper : IDockablePaneProviderData, IStaticDockablePaneProviderData
  {
    private readonly Autodesk.Revit.UI.DockablePaneProviderData _dockablePaneProviderData;

    public DockablePaneProviderDataWrapper()
      : this(null)
    {
    }

    public DockablePaneProviderDataWrapper(Autodesk.Revit.UI.DockablePaneProviderData dockablePaneProviderData)
    {
      _dockablePaneProviderData = dockablePaneProviderData;
    }

    public DockablePaneProviderData WrappedValue
    {
      get { return _dockablePaneProviderData; }
    }

    public IContextualHelp ContextualHelp
    {
      get { return new ContextualHelpWrapper(_dockablePaneProviderData.ContextualHelp); }
    }

    public IEditorInteraction EditorInteraction
    {
      get
      {
        return new EditorInteractionWrapper(_dockablePaneProviderData.EditorInteraction);
      }
      set
      {
        _dockablePaneProviderData.EditorInteraction = ((EditorInteractionWrapper)value).WrappedValue;
      }
    }

    public FrameworkElement FrameworkElement
    {
      get
      {
        return _dockablePaneProviderData.FrameworkElement;
      }
      set
      {
        _dockablePaneProviderData.FrameworkElement = value;
      }
    }

    public BrineRen.RevitCommon.IFrameworkElementCreator FrameworkElementCreator
    {
      get
      {
        // The getter requires that the Revit object hold a CreatorInternal, as set below. A
        // creator assigned directly on the Revit object fails this cast.
        return ((CreatorInternal)_dockablePaneProviderData.FrameworkElementCreator).WrappedCreator;
      }
      set
      {
        // Each set allocates a new adapter that forwards Revit's callback to the supplied
        // RevitCommon creator.
        _dockablePaneProviderData.FrameworkElementCreator = new CreatorInternal(value);
      }
    }

    public IDockablePaneState InitialState
    {
      get { return new DockablePaneStateWrapper(_dockablePaneProviderData.InitialState); }
      set { _dockablePaneProviderData.InitialState = ((DockablePaneStateWrapper)value).WrappedValue; }
    }

    public bool VisibleByDefault
    {
      get { return _dockablePaneProviderData.VisibleByDefault; }
      set { _dockablePaneProviderData.VisibleByDefault = value; }
    }

    public IDockablePaneProviderData New()
    {
      return new DockablePaneProviderDataWrapper(new Autodesk.Revit.UI.DockablePaneProviderData());
    }

    /// <summary>
    /// Bridges the two creator interfaces. Revit calls CreateFrameworkElement on this object, which
    /// delegates to the wrapped RevitCommon creator and returns its element unchanged.
    /// </summary>
    private class CreatorInternal : Autodesk.Revit.UI.IFrameworkElementCreator
    {
      public BrineRen.RevitCommon.IFrameworkElementCreator WrappedCreator;

      public CreatorInternal(BrineRen.RevitCommon.IFrameworkElementCreator wrappedCreator)
      {
        WrappedCreator = wrappedCreator;
      }

      public FrameworkElement CreateFrameworkElement()
      {
        return WrappedCreator.CreateFrameworkElement();
      }
    }
  }
}
