// Stand-in for the Revit API (host program, not rebuilt): the UI application, the startup-time
// UI application, external commands/applications and posted commands. The ribbon, idle events,
// external events and posted commands live here in memory so that a host runner can drive them
// (PressButton, RaiseIdling, RunPostedCommands).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Events;

namespace Autodesk.Revit.UI
{
    public enum Result { Failed = -1, Succeeded = 0, Cancelled = 1 }

    /// <summary>Host commands an add-in may post (those the project names).</summary>
    public enum PostableCommand { CopyToClipboard = 0, PasteFromClipboard = 1, Save = 2 }

    /// <summary>Ribbon tabs of the host.</summary>
    public enum Tab { AddIns = 0 }

    public partial interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public partial interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);
        Result OnShutdown(UIControlledApplication application);
    }

    public partial interface IExternalCommandAvailability
    {
        bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories);
    }

    public partial class ExternalCommandData
    {
        public ExternalCommandData(UIApplication application) { Application = application; }
        public UIApplication Application { get; set; }
    }

    public partial class UIApplication : IDisposable
    {
        internal readonly List<KeyValuePair<string, RibbonPanel>> Panels = new List<KeyValuePair<string, RibbonPanel>>();
        internal readonly List<string> Tabs = new List<string>();

        /// <summary>The host makes one per session; a new one starts a new session (no panes registered, no events raised).</summary>
        public UIApplication(Application application)
        {
            Application = application;
            DockablePane.Registered.Clear();
            ExternalEvent.RunPending(null, false);
        }

        public Application Application { get; }

        /// <summary>The document shown in the host; set by OpenAndActivateDocument or by the host runner.</summary>
        public UIDocument ActiveUIDocument { get; set; }

        public event EventHandler<IdlingEventArgs> Idling;
        public event EventHandler<DialogBoxShowingEventArgs> DialogBoxShowing;

        /// <summary>Commands posted and not yet run (the host runs them after the API call returns).</summary>
        public Queue<RevitCommandId> PostedCommands { get; } = new Queue<RevitCommandId>();

        /// <summary>Every command ever posted, in order.</summary>
        public List<RevitCommandId> PostedCommandLog { get; } = new List<RevitCommandId>();

        public UIDocument OpenAndActivateDocument(string fileName) => ActiveUIDocument = new UIDocument(OpenDocument(fileName) ?? Application.OpenDocumentFile(fileName));

        /// <summary>A document that is open already is made active, as the host does, instead of reading the file again.</summary>
        private Document OpenDocument(string fileName) => Application.Documents.Cast<Document>()
            .FirstOrDefault(d => !string.IsNullOrEmpty(d.PathName) && string.Equals(d.PathName, Path.GetFullPath(fileName), StringComparison.OrdinalIgnoreCase));

        public UIDocument OpenAndActivateDocument(ModelPath modelPath, OpenOptions openOptions, bool detachAndPrompt)
            => OpenAndActivateDocument(ModelPathUtils.ConvertModelPathToUserVisiblePath(modelPath));

        public void PostCommand(RevitCommandId commandId)
        {
            if (commandId == null) throw new ArgumentNullException(nameof(commandId));
            PostedCommands.Enqueue(commandId);
            PostedCommandLog.Add(commandId);
        }


        public List<RibbonPanel> GetRibbonPanels() => GetRibbonPanels(Tab.AddIns);

        public List<RibbonPanel> GetRibbonPanels(Tab tab) => GetRibbonPanels(tab == Tab.AddIns ? UIControlledApplication.AddInsTab : tab.ToString());

        public List<RibbonPanel> GetRibbonPanels(string tabName)
        {
            if (tabName != UIControlledApplication.AddInsTab && !Tabs.Contains(tabName)) throw new ArgumentException("No such tab: " + tabName);
            return Panels.Where(p => p.Key == tabName).Select(p => p.Value).ToList();
        }

        // ---- host-runner side ----

        /// <summary>All push buttons on every panel (pulldown/split buttons included), as (tab, panel, button).</summary>
        public IEnumerable<Tuple<string, RibbonPanel, PushButton>> AllPushButtons()
        {
            foreach (var p in Panels)
                foreach (var item in p.Value.GetItems())
                {
                    if (item is PulldownButton pd)
                        foreach (var b in pd.GetItems()) yield return Tuple.Create(p.Key, p.Value, b);
                    else if (item is PushButton pb) yield return Tuple.Create(p.Key, p.Value, pb);
                }
        }

        /// <summary>Presses the push button of this name, as the host does when a user clicks it.</summary>
        public Result PressButton(string buttonName)
        {
            var found = AllPushButtons().FirstOrDefault(t => t.Item3.Name == buttonName);
            if (found == null) throw new ArgumentException("No button named " + buttonName);
            return RunCommand(found.Item3);
        }

        /// <summary>Runs the external command behind a button: availability class first, then Execute.</summary>
        public Result RunCommand(PushButton button)
        {
            if (!button.Enabled) return Result.Cancelled;
            var asm = Assembly.LoadFrom(button.AssemblyName);
            if (!string.IsNullOrEmpty(button.AvailabilityClassName))
            {
                var availability = (IExternalCommandAvailability)Activator.CreateInstance(asm.GetType(button.AvailabilityClassName, true));
                if (!availability.IsCommandAvailable(this, new CategorySet())) return Result.Cancelled;
            }
            var command = (IExternalCommand)Activator.CreateInstance(asm.GetType(button.ClassName, true));
            string message = null;
            return command.Execute(new ExternalCommandData(this), ref message, new ElementSet());
        }

        /// <summary>
        /// One idle tick of the host: raises Idling, then runs raised external events, then the
        /// posted commands (through <see cref="PostedCommandRunner"/>). Returns whether a handler asked
        /// to be raised again without delay.
        /// </summary>
        public bool RaiseIdling()
        {
            var e = new IdlingEventArgs();
            Idling?.Invoke(this, e);
            ExternalEvent.RunPending(this);
            RunPostedCommands();
            return e.RaiseWithoutDelay;
        }

        /// <summary>
        /// Called for each posted command instead of the default, which saves the active document for
        /// Save, runs an add-in button's command for its command id, and only records other commands.
        /// </summary>
        public Action<UIApplication, RevitCommandId> PostedCommandRunner { get; set; }

        public void RunPostedCommands()
        {
            while (PostedCommands.Count > 0)
            {
                var id = PostedCommands.Dequeue();
                if (PostedCommandRunner != null) PostedCommandRunner(this, id);
                else if (id.Id == (int)PostableCommand.Save) { if (ActiveUIDocument?.Document.PathName.Length > 0) ActiveUIDocument.Document.Save(); }
                else
                {
                    var b = AllPushButtons().FirstOrDefault(t => id.Name == RevitCommandId.AddInCommandName(t.Item1, t.Item2.Name, t.Item3.Name));
                    if (b != null) RunCommand(b.Item3);
                }
            }
        }

        public void Dispose() { }
    }

    public partial class UIControlledApplication
    {
        internal const string AddInsTab = "Add-Ins";

        public UIControlledApplication(UIApplication uiApplication)
        {
            UIApplication = uiApplication;
            ControlledApplication = new ControlledApplication(uiApplication.Application);
        }

        /// <summary>The UI application behind this startup-time object (host runner side).</summary>
        public UIApplication UIApplication { get; }

        public ControlledApplication ControlledApplication { get; }
        public bool IsLateAddinLoading { get; }
        public bool IsViewerModeActive { get; }
        public IntPtr MainWindowHandle => IntPtr.Zero;
        public bool ProductIsRS => false;

        public event EventHandler<IdlingEventArgs> Idling { add => UIApplication.Idling += value; remove => UIApplication.Idling -= value; }
        public event EventHandler<DialogBoxShowingEventArgs> DialogBoxShowing { add => UIApplication.DialogBoxShowing += value; remove => UIApplication.DialogBoxShowing -= value; }

        public void CreateRibbonTab(string tabName)
        {
            if (UIApplication.Tabs.Contains(tabName)) throw new ArgumentException("Tab exists: " + tabName);
            UIApplication.Tabs.Add(tabName);
        }

        public RibbonPanel CreateRibbonPanel(string panelName) => CreateRibbonPanel(AddInsTab, panelName);

        public RibbonPanel CreateRibbonPanel(string tabName, string panelName)
        {
            if (tabName != AddInsTab && !UIApplication.Tabs.Contains(tabName)) throw new ArgumentException("No such tab: " + tabName);
            if (UIApplication.Panels.Any(p => p.Key == tabName && p.Value.Name == panelName)) throw new ArgumentException("Panel exists: " + panelName);
            var panel = new RibbonPanel(panelName);
            UIApplication.Panels.Add(new KeyValuePair<string, RibbonPanel>(tabName, panel));
            return panel;
        }

        public List<RibbonPanel> GetRibbonPanels() => UIApplication.GetRibbonPanels();
        public List<RibbonPanel> GetRibbonPanels(Tab tab) => UIApplication.GetRibbonPanels(tab);
        public List<RibbonPanel> GetRibbonPanels(string tabName) => UIApplication.GetRibbonPanels(tabName);

        public void RegisterDockablePane(DockablePaneId id, string title, IDockablePaneProvider provider)
        {
            if (DockablePane.Registered.ContainsKey(id.Guid)) throw new InvalidOperationException("Pane already registered");
            DockablePane.Registered[id.Guid] = new DockablePane.Registration(title, provider);
        }

        public DockablePane GetDockablePane(DockablePaneId id) => new DockablePane(id);
    }

    public partial class UIDocument : IDisposable
    {
        private readonly List<UIView> _views = new List<UIView>();

        public UIDocument(Document document)
        {
            Document = document;
            Selection = document.UISelection;
        }

        public Document Document { get; }
        public Selection.Selection Selection { get; }

        public View ActiveView
        {
            get => Document.ShownView;
            set { Document.ShownView = value; if (value != null && !_views.Any(v => v.ViewId == value.Id)) _views.Add(new UIView(this, value.Id)); }
        }

        /// <summary>Types the user was asked to place (host runner side).</summary>
        public List<ElementId> PlacementRequests { get; } = new List<ElementId>();

        public void PromptForFamilyInstancePlacement(FamilySymbol familySymbol) => PlacementRequests.Add(familySymbol.Id);
        public void PostRequestForElementTypePlacement(ElementType elementType) => PlacementRequests.Add(elementType.Id);

        public void ShowElements(ICollection<ElementId> elementIds) => Selection.SetElementIds(elementIds);

        public IList<UIView> GetOpenUIViews() => _views.ToList();
        internal void CloseView(UIView view) => _views.Remove(view);

        public void RefreshActiveView() { }

        public bool SaveAndClose()
        {
            Document.Save();
            return Document.Close(false);
        }

        public void Dispose() { }
    }

    public partial class UIView : IDisposable
    {
        private readonly UIDocument _owner;
        private XYZ _min = XYZ.Zero, _max = new XYZ(1, 1, 0);

        internal UIView(UIDocument owner, ElementId viewId) { _owner = owner; ViewId = viewId; }

        public ElementId ViewId { get; }
        public void Close() => _owner.CloseView(this);
        public void ZoomAndCenterRectangle(XYZ viewCorner1, XYZ viewCorner2) { _min = viewCorner1; _max = viewCorner2; }
        public IList<XYZ> GetZoomCorners() => new List<XYZ> { _min, _max };
        public void Dispose() { }
    }

    public partial class RevitCommandId
    {
        private RevitCommandId(string name, int id) { Name = name; Id = id; }

        public string Name { get; }
        public int Id { get; }

        /// <summary>The command name the host gives an add-in button.</summary>
        public static string AddInCommandName(string tabName, string panelName, string buttonName)
            => "CustomCtrl_%CustomCtrl_%" + tabName + "%" + panelName + "%" + buttonName;

        public static RevitCommandId LookupCommandId(string name) => string.IsNullOrEmpty(name) ? null : new RevitCommandId(name, -1);

        public static RevitCommandId LookupPostableCommandId(PostableCommand postableCommand)
            => new RevitCommandId("ID_" + postableCommand.ToString().ToUpperInvariant(), (int)postableCommand);

        public override string ToString() => Name;
    }
}
