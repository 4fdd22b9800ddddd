/*
 * Adapts the UIControlledApplication that Revit passes at startup to IUIControlledApplication.
 * Ribbon, dockable pane, status and event members are forwarded to the wrapped object, and each
 * result is wrapped in a new wrapper. Enum arguments are converted by casting between the
 * RevitCommon and Revit enums, and interface arguments are cast back to their concrete wrapper
 * types. Dialog dismissal relies on one field: DismissDialogBoxes stores a result code, and the
 * private handler later reports that code for every dialog.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
	public class UIControlledApplicationWrapper : IUIControlledApplication
	{

		/// <summary>
		/// Read when a dialog shows, not when the handler is subscribed, so the most recent
		/// DismissDialogBoxes call sets the result for every registration.
		/// </summary>
		private int _dialogResult;
		private readonly UIControlledApplication _uiApp;

		public UIControlledApplicationWrapper(UIControlledApplication uiApp)
		{
			_uiApp = uiApp;
		}

		public UIControlledApplication WrappedValue => _uiApp;


		/// <summary>
		/// Bridges Revit's dockable pane provider interface to the RevitCommon one. When Revit
		/// calls SetupDockablePane, the data is wrapped and handed to the stored provider.
		/// </summary>
		private class ProviderInternal : Autodesk.Revit.UI.IDockablePaneProvider
		{
			public RevitCommon.IDockablePaneProvider WrappedProvider;

			public ProviderInternal(RevitCommon.IDockablePaneProvider wrappedProvider)
			{
				WrappedProvider = wrappedProvider;
			}

			public void SetupDockablePane(DockablePaneProviderData data) => WrappedProvider.SetupDockablePane(new DockablePaneProviderDataWrapper(data));
		}

		public IPanel CreateRibbonPanel(string name) => new PanelWrapper(_uiApp.CreateRibbonPanel(name));

		/// <summary>
		/// Revit takes the tab name first, so the two arguments are passed in swapped order.
		/// </summary>
		public IPanel CreateRibbonPanel(string name, string tabName) => new PanelWrapper(_uiApp.CreateRibbonPanel(tabName, name));

		public void CreateRibbonTab(string tabName) { _uiApp.CreateRibbonTab(tabName); }

		public IDockablePane GetDockablePane(IDockablePaneId id) => new DockablePaneWrapper(_uiApp.GetDockablePane(((DockablePaneIdWrapper)id).WrappedValue));

		public List<IPanel> GetRibbonPanels() => _uiApp.GetRibbonPanels().Select(p => new PanelWrapper(p)).ToList<IPanel>();

		public List<IPanel> GetRibbonPanels(RevitCommon.Enums.Tab tab) => _uiApp.GetRibbonPanels((Autodesk.Revit.UI.Tab)tab).Select(p => new PanelWrapper(p)).ToList<IPanel>();

		public List<IPanel> GetRibbonPanels(string tabName) => _uiApp.GetRibbonPanels(tabName).Select(p => new PanelWrapper(p)).ToList<IPanel>();

		public void RegisterDockablePane(IDockablePaneId id, string title, RevitCommon.IDockablePaneProvider provider) => _uiApp.RegisterDockablePane(((DockablePaneIdWrapper)id).WrappedValue, title, new ProviderInternal(provider));

		public IControlledApplication ControlledApplication => new ControlledApplicationWrapper(_uiApp.ControlledApplication);

		public bool IsLateAddinLoading => _uiApp.IsLateAddinLoading;

		public bool IsViewerModeActive => _uiApp.IsViewerModeActive;

		public IntPtr MainWindowHandle => _uiApp.MainWindowHandle;

		public bool ProductIsRS => _uiApp.ProductIsRS;

		/// <summary>
		/// Explicit implementation, so Idling can be reached only through an
		/// IUIControlledApplication reference.
		/// </summary>
		event EventHandler<EventArgs> IUIControlledApplication.Idling
		{
			add { _uiApp.Idling += new EventHandler<Autodesk.Revit.UI.Events.IdlingEventArgs>(value.Invoke); }
			remove { _uiApp.Idling -= new EventHandler<Autodesk.Revit.UI.Events.IdlingEventArgs>(value.Invoke); }
		}

		public event EventHandler<EventArgs> DialogBoxShowing
		{
			add { _uiApp.DialogBoxShowing += new EventHandler<DialogBoxShowingEventArgs>(value.Invoke); }
			remove { _uiApp.DialogBoxShowing -= new EventHandler<DialogBoxShowingEventArgs>(value.Invoke); }
		}

		private void DismissDialogBoxes(object sender, DialogBoxShowingEventArgs e) => e.OverrideResult(_dialogResult);

		public void DismissDialogBoxes(bool active, RevitCommon.Enums.TaskDialogResult result = RevitCommon.Enums.TaskDialogResult.Close)
		{
			// Stored even when deactivating. The default Close is cast to its integer value.
			_dialogResult = (int)result;
			if(active)
			{
				_uiApp.DialogBoxShowing += new EventHandler<DialogBoxShowingEventArgs>(DismissDialogBoxes);
			}
			else
			{
				_uiApp.DialogBoxShowing -= new EventHandler<DialogBoxShowingEventArgs>(DismissDialogBoxes);
			}
		}
	}
}
