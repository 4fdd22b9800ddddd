using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BrineRen.Communicator;
using BrineRen.Revit;
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar;
using BrineRen.RevitToolbar.Controls;
using BrineRen.RevitToolbar.Export.Revit20;
using BrineRen.RevitToolbar.Handlers;
using BrineRen.RevitToolbar.Interfaces;
using BrineRen.RevitToolbar.Utils;
using BrineRen.RevitToolbar.ViewModels;
using BrineRen.SelroMex.Entities;
using Ninject;
using Xunit;

namespace BrineRen.RevitAddin.Tests
{
    /// <summary>
    /// The toolbar jobs, each through the add-in as the host runner started it (see
    /// <see cref="AddinFixture"/>). WPF windows can't open here: those jobs run their handlers
    /// with the selection the window would give.
    /// </summary>
    public class ToolbarJobTests : IClassFixture<AddinFixture>
    {
        private readonly AddinFixture _f;

        public ToolbarJobTests(AddinFixture fixture)
        {
            _f = fixture;
        }

        private Document Active => _f.Host.UIApplication.ActiveUIDocument.Document;

        private IDocument Open(string model) => new DocumentWrapper(_f.Host.Open(_f.Path(model)));

        private static T Named<T>(Document doc, string name) where T : Element =>
            new FilteredElementCollector(doc).OfClass(typeof(T)).Cast<T>().SingleOrDefault(e => e.Name == name);

        /// <summary>An unused export batch folder number, as the export commands pick it.</summary>
        private static int Batch()
        {
            var batch = 1;
            while (Directory.Exists(Path.Combine(Utilities.TempPath, batch.ToString()))) batch++;
            Directory.CreateDirectory(Path.Combine(Utilities.TempPath, batch.ToString()));
            return batch;
        }

        /// <summary>A file exported from the Office model, moved into a library revision folder as the companion downloads it.</summary>
        private string Library(string exported)
        {
            var path = _f.Path(Path.Combine("library", Guid.NewGuid().ToString(), "1", Path.GetFileName(exported)));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            foreach (var file in Directory.GetFiles(Path.GetDirectoryName(exported), Path.GetFileNameWithoutExtension(exported) + ".*"))
                File.Copy(file, Path.Combine(Path.GetDirectoryName(path), Path.GetFileName(file)), true);
            return path;
        }

        /// <summary>What the web pane receives next from the add-in's communicator.</summary>
        private static string Receive(ClientWebSocket pane)
        {
            var buffer = new byte[65536];
            var result = pane.ReceiveAsync(new ArraySegment<byte>(buffer), new CancellationTokenSource(10000).Token).Result;
            return Encoding.UTF8.GetString(buffer, 0, result.Count);
        }

        [Fact]
        public void StartBuildsTheRibbonSetsTheAddinUpAndTakesCompanionCommands()
        {
            Open("Office.rvt");
            Assert.Equal(new[] { "UNIFI", "Batch Export", "Upload Family", "Run UNIFI When Revit Starts", "Update Shared Parameters" }.Select(b => "TalleRex/UNIFI/" + b),
                _f.Host.UIApplication.AllPushButtons().Select(b => $"{b.Item1}/{b.Item2.Name}/{b.Item3.Name}"));
            Assert.True(DockablePane.PaneIsRegistered(new DockablePaneId(DockPanelHelpers.PaneGuid)));
            Assert.NotEqual(0, _f.AutoStarted);

            // The companion app closed and started again: the add-in registers again and runs its commands on Idling.
            _f.StopCompanion();
            _f.StartCompanion();
            _f.IdleUntil(() => _f.Companion("sessions").Contains("project Office"));
            _f.Queue("GetProjectContents");
            _f.IdleUntil(() => _f.Reported($"project contents ({UnifiClient.SessionId}): "));
        }

        [Fact]
        public void TheUnifiButtonStartsTheCompanionAndLaterBringsItForward()
        {
            Assert.NotEqual(0, _f.LaunchedByButton);
            var running = System.Diagnostics.Process.GetProcessesByName("Unifi").Length;

            Assert.Equal(Result.Succeeded, _f.Host.UIApplication.PressButton("UNIFI"));

            Assert.Equal(running, System.Diagnostics.Process.GetProcessesByName("Unifi").Length);
        }

        [Fact]
        public void BatchExportWritesTheFilesOfTheSelectionAndUploadsThem()
        {
            var doc = Open("Office.rvt");
            // The export dialog (XAML) can't be built here: the command stops where it would show it.
            Assert.Contains("ExportView", Assert.ThrowsAny<TypeLoadException>(() => _f.Host.UIApplication.PressButton("Batch Export")).Message);
            // Its compiled markup binds the search box, the tree and the Export button to what the view models hold.
            string markup;
            using (var resources = new System.Resources.ResourceReader(typeof(ExportViewModel).Assembly.GetManifestResourceStream("BrineRen.RevitToolbar.g.resources")))
            {
                resources.GetResourceData("src/views/exportview.baml", out _, out var data);
                markup = Encoding.UTF8.GetString(data);
            }
            foreach (var name in new[] { "SearchText", "TreeData", "CanExport" })
                Assert.True(typeof(ExportViewModel).GetProperty(name) != null && markup.Contains(name), name);
            foreach (var name in new[] { "Children", "Name", "IsSelected", "CheckboxEnabled", "ToolTipText", "IsExpanded", "Visibility" })
                Assert.True(typeof(TreeNodeViewModel).GetProperty(name) != null && markup.Contains(name), name);
            var content = UnifiApplication.GetExportContent(doc);
            var batch = Batch();

            var files = new[]
            {
                Utilities.Kernel.Get<FamilyHandler>().Export(doc, content.Families.SelectMany(c => c.Families).Single(f => f.Name == "Desk"), batch),
                Utilities.Kernel.Get<FillPatternHandler>().Export(doc, content.FillPatterns.Single(p => p.Name == "Diagonal"), batch),
                Utilities.Kernel.Get<MaterialsHandler>().Export(doc, content.Materials.Single(m => m.Name == "Oak"), batch)
            };
            Assert.True(UnifiClient.GetServer().UploadFiles(files.ToList()));
            Assert.Contains("\"Oak\"", File.ReadAllText(Path.ChangeExtension(files[2], ".json")));

            Assert.True(File.Exists(Path.Combine(_f.UnifiDir, "Uploads", "Desk.rfa")));
            Assert.True(File.Exists(Path.Combine(_f.UnifiDir, "Uploads", "Diagonal.fillpattern")));
            Assert.True(File.Exists(Path.Combine(_f.UnifiDir, "Uploads", "Oak.rfamat")));
        }

        /// <summary>
        /// Runs a batch export the web pane sends on Idling (the progress window, shown modal by the
        /// WPF stand-in) and returns the names of the elements whose files are in its batch folder.
        /// </summary>
        private string[] WebPaneExport(Dictionary<string, string> parameters)
        {
            var batch = 1;
            // The export first deletes batch folders older than 8 hours, then takes the first free number.
            while (Directory.Exists(Path.Combine(Utilities.TempPath, batch.ToString())) && Directory.GetLastWriteTimeUtc(Path.Combine(Utilities.TempPath, batch.ToString())) >= DateTime.UtcNow.AddHours(-8)) batch++;
            AddinCommunicator.Instance.CommandQueue.Enqueue(new UnifiCommand { Action = "BatchExport", Parameters = parameters });
            _f.IdleUntil(() => AddinCommunicator.Instance.CommandQueue.IsEmpty && WorkQueue.Count == 0);
            return Directory.GetFiles(Path.Combine(Utilities.TempPath, batch.ToString())).Select(Path.GetFileNameWithoutExtension).Distinct().OrderBy(n => n).ToArray();
        }

        [Fact]
        public void BatchExportFromTheWebPaneExportsTheContentItsCommandNames()
        {
            Open("Office.rvt");

            Assert.Equal(new[] { "Desk", "Diagonal" }, WebPaneExport(new Dictionary<string, string> { ["Families"] = "[110]", ["FillPatterns"] = "[160]" }));
            // Drafting views whose names differ only in case ("Detail A", "DETAIL A") are refused before anything is written.
            Assert.Empty(WebPaneExport(new Dictionary<string, string> { ["Views"] = "[131,133]", ["Families"] = "[110]" }));
        }

        [Fact]
        public void UploadFamilySendsTheOpenFamilyAndItsTypeCatalog()
        {
            Open("Chair.rfa");

            Assert.Equal(Result.Succeeded, _f.Host.UIApplication.PressButton("Upload Family"));

            Assert.True(File.Exists(Path.Combine(_f.UnifiDir, "Uploads", "Chair.rfa")));
            // The type catalog goes along beside the uploaded copy.
            var line = _f.ReportedLine("upload: ");
            var uploaded = line.Substring(8, line.IndexOf(" (", StringComparison.Ordinal) - 8);
            Assert.Equal(File.ReadAllText(_f.Path("Chair.txt")), File.ReadAllText(Path.ChangeExtension(uploaded, ".txt")));
        }

        [Fact]
        public void TheAutostartButtonFlipsTheFlagFile()
        {
            File.WriteAllText(Utilities.PathToAutoStartFile, "0");

            Assert.Equal(Result.Succeeded, _f.Host.UIApplication.PressButton("Run UNIFI When Revit Starts"));

            Assert.Equal("1", File.ReadAllText(Utilities.PathToAutoStartFile));
        }

        [Fact]
        public void UpdateSharedParametersConnectsTheFileTheCompanionHandsOver()
        {
            Open("Office.rvt");

            Assert.Equal(Result.Succeeded, _f.Host.UIApplication.PressButton("Update Shared Parameters"));
            _f.IdleUntil(() => _f.Host.UIApplication.Application.SharedParametersFilename != "");

            Assert.Equal(Path.Combine(_f.UnifiDir, "Uploads", "SharedParameters.txt"), _f.Host.UIApplication.Application.SharedParametersFilename);
        }

        [Fact]
        public void SavingAProjectAsksForItsCollectionSettingsAndSendsNothingWhenTheLoginIsRefused()
        {
            Open("Office.rvt");
            int before;
            lock (_f.ServiceRequests) before = _f.ServiceRequests.Count;

            _f.Host.Execute("save");

            Assert.NotEqual(Guid.Empty, Utilities.Kernel.Get<ISchemaHandler>().GetProjectId(new DocumentWrapper(Active)));
            lock (_f.ServiceRequests) Assert.Equal(new[] { "/licensing/login/loginwithappid" }, _f.ServiceRequests.Skip(before));
        }

        [Fact]
        public void BrowsingAProjectReportsItsContentsAndEndsTheSession()
        {
            var reports = _f.ReportedCount("project contents");
            _f.Queue("BrowseProject", "Path=" + _f.Path("Library.rvt"));
            _f.IdleUntil(() => _f.ReportedCount("project contents") > reports);
            _f.Queue("EndBrowseProjectSessions");
            _f.IdleUntil(() => _f.ReportedLine("ended")?.StartsWith("browse session") == true);

            Assert.True(_f.Reported("\"name\":\"Sofa\""));
            Assert.True(_f.Reported("\"name\":\"Walnut\""));
        }

        [Fact]
        public void CompanionCommandsLoadFamiliesCatalogTypesSystemTypesMaterialsAndFillPatterns()
        {
            var office = Open("Office.rvt");
            var content = UnifiApplication.GetExportContent(office);
            var kernel = Utilities.Kernel;
            var batch = Batch();
            var family = Library(kernel.Get<FamilyHandler>().Export(office, content.Families.SelectMany(c => c.Families).Single(f => f.Name == "Desk"), batch));
            var wallType = Library(kernel.Get<SystemTypeHandler>().Export(office, content.SystemTypes.SelectMany(t => t.Types).First(t => t.Name == "Generic - 300mm"), batch));
            var material = Library(_f.Path("Brick.rfamat"));
            var pattern = Library(kernel.Get<FillPatternHandler>().Export(office, content.FillPatterns.Single(p => p.Name == "Diagonal"), batch));
            var catalog = Library(_f.Path("Chair.rfa"));
            var target = _f.Host.Open(_f.Path("Library.rvt"));

            _f.Queue("LoadFamily", $"Path=\"{family}\"");
            _f.Queue("LoadFamily", $"Path=\"{wallType}\" OriginalElementName=\"Basic Wall - Generic - 300mm\" NewElementName=\"Basic Wall - Generic - 300mm\"");
            _f.Queue("LoadFamily", $"Path={material} OriginalElementName=Brick NewElementName=Brick");
            _f.Queue("LoadFamily", $"Path={pattern} OriginalElementName=Diagonal NewElementName=Diagonal");
            _f.Queue("LoadTypeCatalog", $"Path={Path.ChangeExtension(catalog, ".txt")} TypeNames=[\"Large\"]");
            _f.IdleUntil(() => Named<Family>(target, "Chair") != null);

            Assert.NotNull(Named<Family>(target, "Desk"));
            Assert.NotNull(Named<WallType>(target, "Generic - 300mm"));
            Assert.NotNull(Named<Material>(target, "Brick"));
            Assert.NotEmpty(Named<FillPatternElement>(target, "Diagonal").GetFillPattern().GetFillGrids());
            Assert.Equal(new[] { "Large" }, new FilteredElementCollector(target).OfClass(typeof(FamilySymbol)).Cast<FamilySymbol>()
                .Where(s => s.Family.Name == "Chair").Select(s => s.Name));
        }

        [Fact]
        public void ASystemTypeOfAHyphenatedFamilyKeepsItsTypeName()
        {
            File.WriteAllText(_f.Path("Hyphen.rvt"), File.ReadAllText(_f.Path("Office.rvt")).Replace("Basic Wall", "Curtain-Wall"));
            var source = Open("Hyphen.rvt");
            var wallType = Library(Utilities.Kernel.Get<SystemTypeHandler>().Export(source,
                UnifiApplication.GetExportContent(source).SystemTypes.SelectMany(t => t.Types).First(t => t.Name == "Generic - 200mm"), Batch()));
            var target = _f.Host.Open(_f.Path("Library.rvt"));

            _f.Queue("LoadFamily", $"Path=\"{wallType}\" OriginalElementName=\"Curtain-Wall - Generic - 200mm\" NewElementName=\"Curtain-Wall - Generic - 200mm\"");
            _f.IdleUntil(() => Named<WallType>(target, "Generic - 200mm") != null);
        }

        [Fact]
        public void ADraftingViewAndAScheduleAreCopiedInByQueuedStepsWithPostedCopyAndPaste()
        {
            var office = Open("Office.rvt");
            var content = UnifiApplication.GetExportContent(office);
            string exported = null, schedule = null;
            Utilities.Kernel.Get<DraftingViewHandler>().Export(office, content.Views.Single(v => v.Name == "Detail A"), Batch(), (file, success) => exported = success ? file : "failed");
            _f.IdleUntil(() => exported != null && WorkQueue.Count == 0);
            Utilities.Kernel.Get<ScheduleHandler>().Export(office, content.Schedules.Single(v => v.Name == "Door Schedule"), Batch(), (file, success) => schedule = success ? file : "failed");
            _f.IdleUntil(() => schedule != null && WorkQueue.Count == 0);
            var target = _f.Host.Open(_f.Path("Library.rvt"));

            _f.Queue("LoadFamily", $"Path=\"{Library(exported)}\" OriginalElementName=\"Detail A\" NewElementName=\"Detail A\"");
            _f.IdleUntil(() => Named<ViewDrafting>(target, "Detail A") != null && WorkQueue.Count == 0);
            _f.Queue("LoadFamily", $"Path=\"{Library(schedule)}\" OriginalElementName=\"Door Schedule\" NewElementName=\"Door Schedule\"");
            _f.IdleUntil(() => Named<ViewSchedule>(target, "Door Schedule") != null && WorkQueue.Count == 0);

            Assert.EndsWith("Detail A.view", exported);
            Assert.EndsWith("Door Schedule.schedule", schedule);
            Assert.Contains(_f.HostLog.ToString().Split('\n'), l => l.Contains("ran posted command ID_PASTEFROMCLIPBOARD"));
        }

        [Fact]
        public void APreviewRequestReturnsTheImageOfAFillPattern()
        {
            var requestId = Guid.NewGuid();
            Open("Office.rvt");

            _f.Queue("RequestPreviewImage", $"RequestId={requestId} ProjectPath={_f.Path("Office.rvt")} ElementId=161");
            _f.IdleUntil(() => _f.Reported("preview " + requestId));

            Assert.True(File.Exists(Path.Combine(Utilities.TempPath, requestId + ".png")));

            // An element that has no preview (a family) is answered with no image.
            requestId = Guid.NewGuid();
            _f.Queue("RequestPreviewImage", $"RequestId={requestId} ProjectPath={_f.Path("Office.rvt")} ElementId=110");
            _f.IdleUntil(() => _f.Reported("preview " + requestId));
            Assert.EndsWith("preview " + requestId + ": ", _f.ReportedLine("preview " + requestId));
        }

        [Fact]
        public void TheTexturesStoredWithALibraryMaterialComeBackToDisk()
        {
            var doc = Open("Office.rvt");
            var texture = _f.Path("oak-grain.png");
            File.WriteAllBytes(texture, new byte[] { 1, 2, 3 });
            var asset = new Autodesk.Revit.DB.Visual.Asset("Oak");
            asset.Add(new Autodesk.Revit.DB.Visual.AssetPropertyString("unifiedbitmap_Bitmap", texture));
            var materials = Utilities.Kernel.Get<MaterialsHandler>();
            using (var transaction = new Transaction(Active, "Library material"))
            {
                // A material loaded from the library: revision id, appearance, stored texture files.
                transaction.Start();
                var oak = Named<Material>(Active, "Oak");
                oak.AppearanceAssetId = AppearanceAssetElement.Create(Active, "Oak", asset).Id;
                var material = (IMaterial)doc.GetElement(oak.Id.IntegerValue);
                new BrineRen.RevitWatermarking.RevitWatermarker(Utilities.Kernel.Get<IRevitFactory>(), _ => { }).SetRevisionId(material, Guid.NewGuid());
                materials.ImportAssets(doc, material, StorageSchema("4133b7a3-a953-42fe-b526-adb39448890e", null), StorageSchema("1e7dccfe-974a-4171-b4c0-a22112239515", "4133b7a3-a953-42fe-b526-adb39448890e"));
                transaction.Commit();
            }
            File.Delete(texture);

            // What the start does for each opened project (the stand-in keeps appearance assets
            // in memory only, so it is done on the open one).
            materials.DownloadMaterialAssets(doc);

            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(Utilities.FileAssetsPath, "oak-grain.png")));
        }

        /// <summary>The materials handler's texture storage: one file (name, bytes), or the list of files.</summary>
        private static ISchema StorageSchema(string guid, string fileGuid)
        {
            var schema = Autodesk.Revit.DB.ExtensibleStorage.Schema.Lookup(new Guid(guid));
            if (schema == null)
            {
                var builder = new Autodesk.Revit.DB.ExtensibleStorage.SchemaBuilder(new Guid(guid));
                builder.SetSchemaName(fileGuid == null ? "BRARIRIAExternalAsset" : "BRARIRIAExternalAssetList");
                if (fileGuid == null)
                {
                    builder.AddSimpleField("Filename", typeof(string));
                    builder.AddArrayField("Data", typeof(byte));
                }
                else builder.AddArrayField("Files", typeof(Autodesk.Revit.DB.ExtensibleStorage.Entity)).SetSubSchemaGUID(new Guid(fileGuid));
                builder.Finish();
            }

            return Utilities.Kernel.Get<IRevitFactory>().Schema.Lookup(new Guid(guid));
        }

        [Fact]
        public void OpeningAProjectMigratesItsSchemaCleansTheForeignOneAndRecordsTheCompany()
        {
            var doc = Open("Legacy.rvt");
            var schemas = Utilities.Kernel.Get<ISchemaHandler>();

            Assert.Null(Autodesk.Revit.DB.ExtensibleStorage.Schema.Lookup(new Guid("1d16003d-e67e-42bc-9ec1-9ac85a97bcc2")));
            Assert.Null(Autodesk.Revit.DB.ExtensibleStorage.Schema.Lookup(new Guid("b4a4ade1-a646-400d-aded-3cf64d759c01")));
            Assert.Equal(new Guid("3f2a9c1e-0b7d-4e5f-8a6c-1d2e3f4a5b6c"), schemas.GetRevisionId(doc.GetElement(120)));
            Assert.Equal(new[] { BrineRen.Unifi.UnifiServer.CompanyId }, schemas.GetCompanyIds(doc));
        }

        [Fact]
        public void TheWebPaneFollowsTheOpenProjectAlsoWithoutTheCompanionAndItsCommandsRunOnIdling()
        {
            // The pane the start registers loads the page that connects to the communicator (WebView2, WPF: a websocket client here).
            Assert.True(DockablePane.PaneIsRegistered(new DockablePaneId(DockPanelHelpers.PaneGuid)));
            Open("Office.rvt");
            _f.Host.Execute("idle");
            using (var pane = new ClientWebSocket())
            {
                pane.ConnectAsync(new Uri($"ws://127.0.0.1:{AddinCommunicator.Instance.Port}/"), CancellationToken.None).Wait();
                Assert.Contains("\"message\":\"Office\"", Receive(pane));

                _f.StopCompanion();
                try
                {
                    Open("Library.rvt");
                    _f.Host.Execute("idle");
                    Assert.Contains("\"message\":\"Library\"", Receive(pane));
                }
                finally
                {
                    _f.StartCompanion();
                }

                pane.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes("{\"Action\":\"GetProjectContents\"}")), WebSocketMessageType.Text, true, CancellationToken.None).Wait();
                _f.IdleUntil(() => _f.Reported($"project contents ({UnifiClient.SessionId}): "));
            }
        }

        [Fact]
        public void AFamilyIsNotUploadedWhileTheUserIsLoggedOut()
        {
            Open("Chair.rfa");
            var uploads = _f.ReportedCount("upload: ");
            _f.Companion("login off");
            try
            {
                Assert.Equal(Result.Succeeded, _f.Host.UIApplication.PressButton("Upload Family"));
            }
            finally
            {
                _f.Companion("login on");
            }

            Assert.Equal(uploads, _f.ReportedCount("upload: "));
        }

        [Fact]
        public void BrowsingAMissingProjectReportsTheFailure()
        {
            _f.Queue("BrowseProject", "Path=" + _f.Path("Missing.rvt"));

            _f.IdleUntil(() => _f.Reported("browse session failed: " + _f.Path("Missing.rvt")));
        }
    }
}
