/*
 * Adapts a Revit UIApplication to the IUIApplication interface, so callers deal only with wrapper
 * types. Each property or method forwards to the wrapped object and wraps what it returns in a new
 * wrapper instance. Building a wrapper also installs a RevitFactory in Entry.Revit if none is set
 * yet. Arguments typed as interfaces are cast back to their concrete wrappers to reach the Revit
 * objects, so they must come from this wrapper layer. The event members adapt handlers between the
 * generic and the Revit-specific argument types.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using System;
using System.Collections.Generic;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	public class UIApplicationWrapper : IUIApplication
	{
		public UIApplicationWrapper(object sender)
		{
			Entry.Revit ??= new RevitFactory();

			// Uses as, so a sender that is not a UIApplication leaves WrappedValue null, and later
			// members fail when they dereference it.
			WrappedValue = sender as UIApplication;
		}

		public UIApplication WrappedValue { get; }

		public IUIDocument ActiveUIDocument => new UIDocumentWrapper(WrappedValue.ActiveUIDocument);

		public IUIApplication Wrap(object sender) => new UIApplicationWrapper(sender as UIApplication);

		public IUIDocument OpenAndActivateDocument(string filename)
		{
			var uiDoc = WrappedValue.OpenAndActivateDocument(filename);
			return new UIDocumentWrapper(uiDoc);
		}

		public IUIDocument OpenAndActivateDocument(IModelPath modelPath, IOpenOptions openOptions, bool bDetachAndPrompt)
		{
			var uiDoc = WrappedValue.OpenAndActivateDocument(((ModelPathWrapper)modelPath).WrappedValue, ((OpenOptionsWrapper)openOptions).WrappedValue, bDetachAndPrompt);
			return new UIDocumentWrapper(uiDoc);
		}

		public IList<IRibbonPanel> GetRibbonPanels()
		{
			var ribbonPanels = WrappedValue.GetRibbonPanels();

			IList<IRibbonPanel> ret = new List<IRibbonPanel>();
			foreach(var panel in ribbonPanels) ret.Add(new RibbonPanelWrapper(panel));

			return ret;
		}

		public IList<IRibbonPanel> GetRibbonPanels(string tabName)
		{
			var ribbonPanels = WrappedValue.GetRibbonPanels(tabName);

			IList<IRibbonPanel> ret = new List<IRibbonPanel>();
			foreach(var panel in ribbonPanels) ret.Add(new PanelWrapper(panel));

			return ret;
		}

		public void PostCommand(RevitCommon.PostableCommand command)
		{
			WrappedValue.PostCommand(RevitCommandId.LookupPostableCommandId((Autodesk.Revit.UI.PostableCommand)command));
		}

		public void PostCommand(string name)
		{
			WrappedValue.PostCommand(RevitCommandId.LookupCommandId(name));
		}

		public event EventHandler<EventArgs> Idling
		{
			// value.Invoke binds to the caller's delegate. Delegates compare by target and method,
			// so removing the same handler builds an equal delegate and detaches it.
			add { WrappedValue.Idling += new EventHandler<Autodesk.Revit.UI.Events.IdlingEventArgs>(value.Invoke); }
			remove { WrappedValue.Idling -= new EventHandler<Autodesk.Revit.UI.Events.IdlingEventArgs>(value.Invoke); }
		}

		public IApplication Application => new ApplicationWrapper(WrappedValue.Application);

		public event EventHandler<EventArgs> DialogBoxShowing {
			add { WrappedValue.DialogBoxShowing += new EventHandler<DialogBoxShowingEventArgs>(value.Invoke); }
			remove { WrappedValue.DialogBoxShowing -= new EventHandler<DialogBoxShowingEventArgs>(value.Invoke); }
		}

		public void DismissDialogBoxes(bool active)
		{
			if(active)
			{
				// Calling with true twice registers the handler twice, and each call with false
				// removes one registration.
				WrappedValue.DialogBoxShowing += new EventHandler<DialogBoxShowingEventArgs>(dismissDialogBoxes);
			}
			else
			{
				WrappedValue.DialogBoxShowing -= new EventHandler<DialogBoxShowingEventArgs>(dismissDialogBoxes);
			}
		}

		private void dismissDialogBoxes(object sender, DialogBoxShowingEventArgs e)
		{
			// Answers every dialog with the fixed result code 1.
			e.OverrideResult(1);
		}


	}
}
