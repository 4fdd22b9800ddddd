using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using Newtonsoft.Json;
using Ninject;
using Prism.Events;
using BrineRen.Communicator;
using BrineRen.Revit;
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.BrowseProject;
using BrineRen.RevitToolbar.DataModels;
using BrineRen.RevitToolbar.Events;
using BrineRen.RevitToolbar.Exporters;
using BrineRen.RevitToolbar.Handlers;
using BrineRen.RevitToolbar.Helpers;
using BrineRen.RevitToolbar.Interfaces;
using BrineRen.RevitToolbar.Utils;
using BrineRen.RevitToolbar.ViewModels;
using BrineRen.RevitToolbar.Views;
using BrineRen.SelroMex.Abstract;
using BrineRen.SelroMex.DataProcessing.ConcreteProcessors;
using BrineRen.SelroMex.Entities;
using BrineRen.SelroMex.Entities.Revit;

namespace BrineRen.RevitToolbar.Export.Revit20
{
    /// <summary>
    /// The add-in's start: the kernel and settings, the ribbon tab, the dockable pane, and on each
    /// idle call one queued step or one command of the companion app or the web pane.
    /// </summary>
    public class UnifiApplication : IExternalApplication
    {
        private readonly BrowseProjectHandler _browseProjects = new BrowseProjectHandler();
        private WebClientDataProcessor _analyticsProcessor;
        private string _reportedProject;
        private string _paneProject;

        public Result OnStartup(UIControlledApplication application)
        {
            Utilities.Kernel = new RevitKernel();
            Utilities.Shim = new Revit20Shim();
            Utilities.UIControlledApplication = new UIControlledApplicationWrapper(application);
            Utilities.HidePasteDuplicateTypesPreprocessor = Utilities.Kernel.Get<IRevitFactory>().NewFailuresProcessor();
            Utilities.TemplatePath = Path.Combine(Utilities.AddinsPath, "Resources", "Template.rte");
            Utilities.MaterialTemplatePath = Path.Combine(Utilities.AddinsPath, "Resources", "MaterialTemplate.rfa");
            SharedParameterUtilities.IsBtnEnabled = true;

            var host = application.ControlledApplication;
            AnalyticsHandler.AppVersion = Utilities.AddInsVersion;
            AnalyticsHandler.VersionNumber = host.VersionNumber;
            AnalyticsHandler.VersionName = host.VersionName;
            AnalyticsHandler.SubVersionNumber = host.SubVersionNumber;
            AnalyticsHandler.Language = host.Language.ToString();
            AnalyticsHandler.Product = host.Product.ToString();

            var tab = Utilities.RibbonTabName;
            var ribbon = (UIControlledApplicationWrapper)Utilities.UIControlledApplication;
            ribbon.CreateRibbonTab(tab);
            var panel = (PanelWrapper)ribbon.CreateRibbonPanel("UNIFI", tab);
            AddButton(panel, "UNIFI", "UNIFI", typeof(LaunchUnifiCommand));
            AddButton(panel, "Batch Export", "Batch Export", typeof(BatchExportCommand));
            AddButton(panel, "Upload Family", "Upload Family", typeof(RfaUploadCommand));
            AddButton(panel, "Run UNIFI When Revit Starts", "Autostart", typeof(ToggleAutostartCommand));
            AddButton(panel, "Update Shared Parameters", "Update Shared Parameters", typeof(UpdateSharedParameterCommand));

            // The web pane is registered once the communicator has its port, which the pane's
            // address carries.
            AddinCommunicator.Instance.Start(UnifiClient.ApplicationName, "No Open Project", false, CancellationToken.None);
            DockPanelHelpers.CreateDockPanel(Utilities.UIControlledApplication);

            var address = Utilities.GetConfigSetting("AnalyticsUrl");
            if (!string.IsNullOrEmpty(address))
            {
                _analyticsProcessor = new WebClientDataProcessor(Utilities.Kernel.Get<IEventAggregator>(), Utilities.Kernel.Get<IDataProcessingBehavior>(),
                    Utilities.RaygunExceptionHandler, new WebClientDataProcessor.WebClientDataProcessorConfig(address, "projectAnalytics", null));
                Utilities.Kernel.Get<IEventAggregator>().GetEvent<AnalyticsDataModelEvent>().Subscribe(_analyticsProcessor.ReportData);
            }

            host.DocumentOpened += OnDocumentOpened;
            host.DocumentSaved += OnDocumentSaved;
            application.Idling += OnIdling;

            // The flag file holds "1" when the companion app is to start with Revit.
            var autoStart = Utilities.PathToAutoStartFile;
            if (File.Exists(autoStart) && File.ReadAllText(autoStart) == "1" && !UnifiClient.IsUnifiRunning)
            {
                UnifiClient.StartApp();
            }

            return Result.Succeeded;
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            application.Idling -= OnIdling;
            foreach (var id in _browseProjects.SessionIds)
            {
                _browseProjects.EndSession(id);
            }

            AddinCommunicator.Instance.Stop(CancellationToken.None).Wait();
            try
            {
                UnifiClient.GetServer()?.EndSession(UnifiClient.SessionId);
            }
            catch
            {
                // The companion app may be gone already.
            }

            DockPanelHelpers.CloseDocument();
            return Result.Succeeded;
        }

        /// <summary>
        /// Adds a ribbon button that runs the command class, and is available as that class says.
        /// </summary>
        private static void AddButton(PanelWrapper panel, string name, string text, Type command)
        {
            var data = (PushButtonDataWrapper)new RevitFactory().NewPushButtonData(name, text, typeof(UnifiApplication).Assembly.Location, command.FullName);
            data.AvailabilityClassName = command.FullName;
            panel.AddItem(data);
        }

        /// <summary>
        /// Upkeep on each opened project: old schema moved to the current one, the foreign schema
        /// erased, the company of the signed-in user added to the project's companies, and the
        /// textures stored with library materials written back to disk.
        /// </summary>
        private void OnDocumentOpened(object sender, DocumentOpenedEventArgs e)
        {
            var doc = new DocumentWrapper(e.Document);
            if (doc.IsFamilyDocument)
            {
                return;
            }

            var schemaHandler = Utilities.Kernel.Get<ISchemaHandler>();
            schemaHandler.ReplaceSchemaIfNecessary(doc);
            EnigmaCleanHandler.CleanProject(doc, Utilities.Kernel.Get<IRevitFactory>());
            Utilities.Kernel.Get<MaterialsHandler>().DownloadMaterialAssets(doc);
            try
            {
                var companyId = UnifiClient.GetServer()?.GetCompanyId() ?? Guid.Empty;
                var companyIds = schemaHandler.GetCompanyIds(doc);
                if (companyId != Guid.Empty && !companyIds.Contains(companyId))
                {
                    companyIds.Add(companyId);
                    schemaHandler.SetCompanyIds(doc, companyIds);
                }
            }
            catch (Exception ex)
            {
                Utilities.RaygunExceptionHandler.LogException(ex);
            }
        }

        /// <summary>
        /// Collects and sends the project's analytics after a save, with the collection settings
        /// the data collection service gives for the project.
        /// </summary>
        private void OnDocumentSaved(object sender, DocumentSavedEventArgs e)
        {
            var doc = new DocumentWrapper(e.Document);
            if (doc.IsFamilyDocument || _analyticsProcessor == null)
            {
                return;
            }

            var projectId = Utilities.Kernel.Get<ISchemaHandler>().GetProjectId(doc);
            var companyId = Utilities.Kernel.Get<ISchemaHandler>().GetCompanyIds(doc).FirstOrDefault();
            // The service calls run off Revit's thread, so their awaits can't wait on it.
            var config = Task.Run(() => ProjectAnalyticsUtilities.GetProjectConfig(projectId, companyId)).Result;
            if (config == null)
            {
                return;
            }

            AnalyticsHandler.SharedParametersFilename = e.Document.Application.SharedParametersFilename;
            var times = Utilities.Kernel.Get<AnalyticsHandler>().GatherAndSendAnalyticsWithConfig(doc, config, new List<Guid> { projectId }, "DocumentSaved");
            foreach (var time in times)
            {
                Task.Run(() => ProjectAnalyticsUtilities.ReportCollectionTimeData(companyId, projectId, time)).Wait();
            }
        }

        private void OnIdling(object sender, IdlingEventArgs e)
        {
            var uiApp = new UIApplicationWrapper(sender);
            if (WorkQueue.RunNext(uiApp))
            {
                Utilities.Shim.NoDelay(e);
                return;
            }

            UnifiCommand command = null;
            try
            {
                var server = UnifiClient.GetServer();
                ReportProject(uiApp, server);
                var json = server?.GetNextCommand(UnifiClient.SessionId);
                if (json != null)
                {
                    command = JsonConvert.DeserializeObject<UnifiCommand>(json);
                }
            }
            catch (Exception ex)
            {
                // The companion app went away; the next call connects again and reports the project.
                Logger.Log(this, ex.Message);
                UnifiClient.ReRegister();
                _reportedProject = null;
            }

            if (command == null && !AddinCommunicator.Instance.CommandQueue.TryDequeue(out command))
            {
                return;
            }

            try
            {
                Run(uiApp, command);
            }
            catch (Exception ex)
            {
                Utilities.RaygunExceptionHandler.LogException(ex);
                UnifiClient.UnlockRevit();
            }
        }

        /// <summary>
        /// Tells the companion app and the web pane which project is open, when that changes.
        /// </summary>
        private void ReportProject(IUIApplication uiApp, IUnifiServer server)
        {
            var doc = uiApp.ActiveUIDocument?.Document;
            var name = doc == null ? "No Open Project" : Utilities.GetModelProjectName(doc);
            if (name != _paneProject)
            {
                AddinCommunicator.Instance.UpdateProjectName(name, CancellationToken.None);
            }

            _paneProject = name;
            if (name == _reportedProject || server == null)
            {
                return;
            }

            server.UpdateSessionProjectName(name, UnifiClient.SessionId, doc?.GetModelProjectPath());
            if (doc != null && !doc.IsFamilyDocument)
            {
                Utilities.Shim.UpdateProjectInfo(doc);
            }

            _reportedProject = name;
        }

        /// <summary>
        /// Hands one command of the companion app or the web pane to the code that handles it.
        /// </summary>
        internal void Run(IUIApplication uiApp, UnifiCommand command)
        {
            var parameters = command.Parameters ?? new Dictionary<string, string>();
            var kernel = Utilities.Kernel;
            var server = UnifiClient.GetServer();
            var doc = uiApp.ActiveUIDocument?.Document;
            var place = string.Equals(GetParameter(parameters, "Place"), "true", StringComparison.OrdinalIgnoreCase);

            switch (command.Action)
            {
                case "LoadFamily":
                    Load(uiApp, doc, GetParameter(parameters, "Path"), GetParameter(parameters, "Action"), GetParameter(parameters, "OriginalElementName"), GetParameter(parameters, "NewElementName"), place);
                    break;
                case "LoadTypeCatalog":
                    var typeNames = JsonConvert.DeserializeObject<List<string>>(GetParameter(parameters, "TypeNames") ?? "[]");
                    Place(uiApp, doc, kernel.Get<FamilyHandler>().ImportTypeCatalog(uiApp.Application, doc, Path.ChangeExtension(GetParameter(parameters, "Path"), ".rfa"), typeNames, GetParameter(parameters, "NewElementName")), place);
                    break;
                case "LoadFamilySymbol":
                    IFamilySymbol symbol;
                    using (var transaction = kernel.Get<IRevitFactory>().NewTransaction(doc, "Load Family Symbol"))
                    {
                        transaction.Start();
                        symbol = doc.LoadFamilySymbol(GetParameter(parameters, "Path"), GetParameter(parameters, "TypeName"), kernel.Get<IRevitFactory>().NewFamilyLoadOptions());
                        transaction.Commit();
                    }
                    Place(uiApp, doc, symbol?.Id, place);
                    break;
                case "BrowseProject":
                    try
                    {
                        var browsed = uiApp.Application.OpenDocumentFile(GetParameter(parameters, "Path"));
                        var sessionId = _browseProjects.StartSession(browsed);
                        server.BrowseProjectSessionStarted(sessionId, GetParameter(parameters, "Path"));
                        server.ReportProjectContents(sessionId, GetProjectContents(uiApp, browsed));
                    }
                    catch (Exception ex)
                    {
                        Utilities.RaygunExceptionHandler.LogException(ex);
                        server.BrowseProjectSessionFailed(GetParameter(parameters, "Path"));
                    }
                    break;
                case "EndBrowseProjectSessions":
                    foreach (var id in _browseProjects.SessionIds)
                    {
                        _browseProjects.EndSession(id);
                        server.BrowseProjectSessionEnded(id);
                    }
                    break;
                case "GetProjectContents":
                    server.ReportProjectContents(UnifiClient.SessionId, GetProjectContents(uiApp, FindDocument(uiApp, GetParameter(parameters, "Filename")) ?? doc));
                    break;
                case "CopyProjectContentsIntoActiveProject":
                    CopyProjectContents(uiApp, doc, JsonConvert.DeserializeObject<ProjectContents>(GetParameter(parameters, "Contents")), server);
                    break;
                case "RequestPreviewImage":
                    var source = FindDocument(uiApp, GetParameter(parameters, "ProjectPath")) ?? doc;
                    var element = source.GetElement(int.Parse(GetParameter(parameters, "ElementId")));
                    var image = element is IMaterial material
                        ? kernel.Get<MaterialsHandler>().GetPreviewImage(source, material)
                        : kernel.Get<FillPatternHandler>().GetPreviewImage(element as IFillPatternElement);
                    var previewPath = Path.Combine(Utilities.TempPath, GetParameter(parameters, "RequestId") + ".png");
                    image?.Save(previewPath, ImageFormat.Png);
                    server.PreviewImageExtracted(Guid.Parse(GetParameter(parameters, "RequestId")), image == null ? null : previewPath);
                    break;
                case "GetSystemTypeInfo":
                    var familyName = kernel.Get<SystemTypeHandler>().GetFamilyName(uiApp.Application, doc, GetParameter(parameters, "Filename"));
                    server.ReportSystemTypeInfo(UnifiClient.SessionId, Guid.Parse(GetParameter(parameters, "FileId")), familyName);
                    break;
                case "UpdateSharedParameterFile":
                    SharedParameterUtilities.UpdateSharedParameterFile(uiApp, GetParameter(parameters, "Filename"));
                    break;
                case "BatchExport":
                    RunBatchExport(uiApp, doc, command);
                    break;
            }
        }

        /// <summary>
        /// The command's value of the key, or null when the command has none.
        /// </summary>
        private static string GetParameter(Dictionary<string, string> parameters, string key)
        {
            return parameters.TryGetValue(key, out var value) ? value : null;
        }

        /// <summary>
        /// Shows the progress window, which exports the content the command names once it is
        /// shown; a CancelBatchExport command from the web pane stops it.
        /// </summary>
        private static void RunBatchExport(IUIApplication uiApp, IDocument doc, UnifiCommand command)
        {
            var window = new ExportProgressWindow(command, uiApp, doc, new BatchExportContainer { Content = GetExportContent(doc) });
            window.ContentRendered += window.Run;
            window.ShowDialog();
        }

        /// <summary>
        /// Loads a library file by its kind (the extension the export gave it): a family, a system
        /// type, a material, a fill pattern, or a drafting view or schedule held in a project file.
        /// </summary>
        private static void Load(IUIApplication uiApp, IDocument doc, string path, string action, string originalName, string newName, bool place)
        {
            var kernel = Utilities.Kernel;
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".rfa":
                    Place(uiApp, doc, kernel.Get<FamilyHandler>().ImportFamily(uiApp.Application, doc, path, newName, action), place);
                    break;
                case ".systemtype":
                    Place(uiApp, doc, kernel.Get<SystemTypeHandler>().Import(uiApp.Application, doc, path, originalName, newName, action), place);
                    break;
                case ".rfamat":
                    kernel.Get<MaterialsHandler>().Import(doc, path, originalName, newName, action);
                    break;
                case ".fillpattern":
                    kernel.Get<FillPatternHandler>().Import(doc, path, originalName, newName, action);
                    break;
                case ".schedule":
                    kernel.Get<ScheduleHandler>().Copy(uiApp, path, doc, originalName, newName);
                    break;
                case ".view":
                    kernel.Get<DraftingViewHandler>().Copy(uiApp, path, doc, originalName, newName);
                    break;
            }
        }

        /// <summary>
        /// Asks the user to place the loaded type, when the command asks for placing.
        /// </summary>
        private static void Place(IUIApplication uiApp, IDocument doc, IElementId typeId, bool place)
        {
            if (!place || typeId == null)
            {
                return;
            }

            var uiDoc = (UIDocumentWrapper)uiApp.ActiveUIDocument;
            switch (doc.GetElement(typeId))
            {
                case IFamilySymbol symbol:
                    uiDoc.PromptForFamilyInstancePlacement(symbol);
                    break;
                case IElementType type:
                    uiDoc.PostRequestForElementTypePlacement(type);
                    break;
            }
        }

        private static IDocument FindDocument(IUIApplication uiApp, string path)
        {
            var document = ((ApplicationWrapper)uiApp.Application).WrappedValue.Documents.Cast<Autodesk.Revit.DB.Document>()
                .FirstOrDefault(d => string.Equals(d.PathName, path, StringComparison.OrdinalIgnoreCase));
            return document == null ? null : new DocumentWrapper(document);
        }

        /// <summary>
        /// The content of a project that the companion app lists for copying.
        /// </summary>
        private static ProjectContents GetProjectContents(IUIApplication uiApp, IDocument doc)
        {
            var data = Utilities.Kernel.Get<DataCollector>().GetProjectData(doc, true);
            var contents = new ProjectContents
            {
                ProjectId = Utilities.Kernel.Get<ISchemaHandler>().GetProjectId(doc),
                PathName = doc.PathName,
                SharedParameterFile = uiApp.Application.SharedParametersFilename
            };
            foreach (var family in data.Families)
            {
                var item = NewItem<RevitFamily>(family);
                item.Category = family.FamilyCategory?.Name;
                contents.Families.Add(item);
            }

            foreach (var type in data.SystemTypes)
            {
                var item = NewItem<RevitSystemType>(type);
                item.Category = type.Category?.Name;
                item.SystemFamilyName = type.FamilyName;
                contents.SystemTypes.Add(item);
            }

            contents.DraftingViews.AddRange(data.DraftingViews.Select(NewItem<RevitDraftingView>));
            contents.Schedules.AddRange(data.Schedules.Select(NewItem<RevitSchedule>));
            foreach (var material in data.Materials)
            {
                var item = NewItem<RevitMaterial>(material);
                item.Class = material.MaterialClass;
                contents.Materials.Add(item);
            }

            contents.FillPatterns.AddRange(data.FillPatternElements.Select(NewItem<RevitFillPattern>));
            foreach (var sheet in data.Sheets)
            {
                var item = NewItem<RevitSheet>(sheet);
                item.SheetNumber = sheet.SheetNumber;
                contents.Sheets.Add(item);
            }

            return contents;
        }

        /// <summary>
        /// The listed item of an element: its id and name, exportable.
        /// </summary>
        private static T NewItem<T>(IElement element) where T : RevitElement, new()
        {
            return new T { Id = element.Id.Value.NarrowId(), Name = element.Name, Exportable = true };
        }

        /// <summary>
        /// Copies the listed elements of a browsed project into the active one: sheets with their
        /// views, everything else as elements; reports which were copied and which failed.
        /// </summary>
        private static void CopyProjectContents(IUIApplication uiApp, IDocument target, ProjectContents contents, IUnifiServer server)
        {
            var revit = Utilities.Kernel.Get<IRevitFactory>();
            var source = FindDocument(uiApp, contents.PathName) ?? uiApp.Application.OpenDocumentFile(contents.PathName);
            var succeeded = new List<RevitElement>();
            var failed = new List<RevitElement>();
            foreach (var sheet in contents.Sheets)
            {
                if (ExportUtils.CopySheet(revit, source, sheet.Id, target))
                {
                    succeeded.Add(sheet);
                }
                else
                {
                    failed.Add(sheet);
                }
            }

            var elements = contents.Families.Concat<RevitElement>(contents.SystemTypes).Concat(contents.Materials)
                .Concat(contents.FillPatterns).Concat(contents.DraftingViews).Concat(contents.Schedules).ToList();
            if (elements.Any())
            {
                using (var transaction = revit.NewTransaction(target, "Copy Project Contents"))
                {
                    transaction.Start();
                    var copied = ExportUtils.CopyElementToProject(revit, source, elements.Select(x => (long)x.Id).ToList(), target);
                    transaction.Commit();
                    if (copied?.Count == elements.Count)
                    {
                        succeeded.AddRange(elements);
                    }
                    else
                    {
                        failed.AddRange(elements);
                    }
                }
            }

            server.ReportCopyProjectContentsResults(new List<RevitElement>(), succeeded, failed);
        }

        /// <summary>
        /// The content the export dialog offers, for an export the companion app drives.
        /// </summary>
        internal static ExportViewModel GetExportContent(IDocument doc)
        {
            var kernel = Utilities.Kernel;
            var data = kernel.Get<DataCollector>().GetProjectData(doc, true);
            var families = kernel.Get<FamilyHandler>().GetAllFamilies(data.Families);
            var tags = families.Where(f => f.Name.ToLower().Contains("tag")).ToList();
            var sheets = kernel.Get<SheetHandler>().GetAllSheets(data.Sheets);
            return new ExportViewModel
            {
                Tags = GroupByCategory(tags),
                Families = GroupByCategory(families.Except(tags)),
                SystemTypes = kernel.Get<SystemTypeHandler>().GetAllSystemTypes(data.SystemTypes),
                Views = kernel.Get<DraftingViewHandler>().GetAllDraftingViews(data.DraftingViews),
                Schedules = kernel.Get<ScheduleHandler>().GetAllScheduleViews(data.Schedules),
                Materials = kernel.Get<MaterialsHandler>().GetAllMaterials(data.Materials),
                FillPatterns = kernel.Get<FillPatternHandler>().GetAllFillPatterns(data.FillPatternElements).Where(x => !x.IsSolidFill).ToList(),
                Sheets = sheets.Where(x => !x.IsPlaceholder).ToList(),
                PlaceHolderSheets = sheets.Where(x => x.IsPlaceholder).ToList()
            };
        }

        /// <summary>
        /// The families by category, categories and families each in name order.
        /// </summary>
        private static List<CategoryDataModel> GroupByCategory(IEnumerable<FamilyDataModel> families)
        {
            return families.GroupBy(f => f.CategoryName).OrderBy(g => g.Key)
                .Select(g => new CategoryDataModel { Name = g.Key, Families = new ObservableCollection<FamilyDataModel>(g.OrderBy(f => f.Name)) })
                .ToList();
        }
    }
}
