/*
 * Exports items from the active Revit project to the server reached through UnifiClient, then
 * uploads the resulting files. Execute checks the server and that the project is saved, gathers
 * project data through handlers from the Ninject kernel, and shows an export dialog built from it.
 * After the user confirms, it sorts the selection tree into per-kind lists, clears stale temp
 * files and exports each item into a fresh numbered temp folder. Exported file names and failures
 * are uploaded either at once or through WorkQueue, and the server is pinged after each item.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Ninject;
using BrineRen.BeltaRa;

namespace BrineRen.RevitToolbar.Commands
{
    /// <summary>
    /// Holds the export flow in Execute; doc, RevitFactory and UiApp are set on each call and are
    /// protected so derived command classes can read them after Execute has run.
    /// </summary>
    public class BatchExportCommandBase
    {
        #region Private Variables

        /// <summary>
        /// Set once the empty DialogBoxShowing handler is attached, so repeated Execute calls on
        /// one instance subscribe only once.
        /// </summary>
        private bool _subscribed;

        #endregion

        #region Public Properties

        /// <summary>
        /// Active document of the last Execute call; it is null until Execute gets past the server
        /// and login check.
        /// </summary>
        protected RevitCommon.IDocument doc;
        /// <summary>
        /// Resolved from the kernel on each Execute; only its RevitYear is read here, to pass to
        /// the view model.
        /// </summary>
        protected RevitCommon.IRevitFactory RevitFactory;
        protected RevitCommon.IUIApplication UiApp;

        #endregion Public Properties

        /// <summary>
        /// Enables the command only for a project (not family) document while the client reports
        /// the server running; any exception counts as unavailable.
        /// </summary>
        public bool IsCommandAvailable(RevitCommon.IUIApplication applicationData)
        {
            try
            {
                // A null Document makes the left side null, and null == false is false, so a
                // missing document also disables the command.
                return 
                    applicationData.ActiveUIDocument.Document?.IsFamilyDocument == false &&
                    UnifiClient.IsUnifiRunning;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true when the run ends normally or is stopped by a check (server, unsaved
        /// project, cancelled dialog), and false when the server is lost mid-export, drafting view
        /// names clash, or an exception escapes.
        /// </summary>
        public bool Execute(RevitCommon.IUIApplication uiApp)
        {
            try
            {

                // Checked before any work so no dialog or data gathering happens without a
                // reachable, logged-in server; a null server fails without a message from
                // CheckServerConnection, so this box is the only notice.
                if (!CheckServerConnection(UnifiClient.GetServer()) || !UnifiClient.IsUserLoggedIn)
                {
                    new BrineRen.RevitToolbar.Views.ErrorMessageBox("UNIFI must be running and logged in to export.", "Cannot contact UNIFI").Show();
                    return true;
                }

                UiApp = uiApp;

                // Without the flag every Execute would add another copy of the handler to the
                // application event.
                if (!_subscribed)
                {
                    uiApp.DialogBoxShowing += uiapp_DialogBoxShowing;
                    _subscribed = true;
                }
                doc = UiApp.ActiveUIDocument.Document;

                // Since && binds tighter than ||, this reads: no path, or (detached and a path is
                // set but no file exists there); either case posts Revit's Save command and stops.
                if (String.IsNullOrWhiteSpace(doc.PathName) || doc.IsDetached && !String.IsNullOrWhiteSpace(doc.PathName) && !System.IO.File.Exists(doc.PathName))
                {
                    new BrineRen.RevitToolbar.Views.ErrorMessageBox("Project must be saved before exporting views, schedules or families", "Please Save Project").Show();
                    UiApp.PostCommand(RevitCommon.PostableCommand.Save);
                    return true;
                }

                // The window is created first but shown only after its view model is filled below.
                var view = new Views.ExportView();
                RevitFactory = Utils.Utilities.Kernel.Get<RevitCommon.IRevitFactory>();
                var dataCollector = Utils.Utilities.Kernel.Get<Helpers.DataCollector>();
                var familyHandler = Utils.Utilities.Kernel.Get<Handlers.FamilyHandler>();
                var systemTypeHandler = Utils.Utilities.Kernel.Get<Handlers.SystemTypeHandler>();
                var draftingViewHandler = Utils.Utilities.Kernel.Get<Handlers.DraftingViewHandler>();
                var scheduleHandler = Utils.Utilities.Kernel.Get<Handlers.ScheduleHandler>();
                var materialsHandler = Utils.Utilities.Kernel.Get<Handlers.MaterialsHandler>();
                var fillPatternHandler = Utils.Utilities.Kernel.Get<Handlers.FillPatternHandler>();
                var sheetHandler = Utils.Utilities.Kernel.Get<Handlers.SheetHandler>();

                // One pass over the document collects the raw data that each handler below turns
                // into display models.
                var projectData = dataCollector.GetProjectData(doc, true);

                var families = familyHandler.GetAllFamilies(projectData.Families);

                // The match is case-insensitive through ToLower, so "Door Tag" and also "Stage
                // Lift" (which contains "tag") both land in Tags.
                var filteredTags = families.Where(f => f.Name.ToLower().Contains("tag")).ToList();

                // Deferred query: it groups tag families by CategoryName with categories in key
                // order and families by name, and runs only when ToList is called on the view
                // model line.
                var filteredGroups =
                    from t in filteredTags
                    group t by t.CategoryName
                    into g
                    orderby g.Key
                    select new DataModels.CategoryDataModel()
                    {
                        Name = g.Key,
                        Families = new ObservableCollection<DataModels.FamilyDataModel>(from f in g
                            orderby f.Name
                            select f)
                    };
                    
                
                // Except also drops repeated entries under the model's equality, so Families holds
                // each remaining family once.
                var nonTags = families.Except(filteredTags).ToList();

                var groups =
                    from item in nonTags
                    group item by item.CategoryName
                    into g
                    orderby g.Key
                    select new DataModels.CategoryDataModel()
                    {
                        Name = g.Key,
                        Families = new ObservableCollection<DataModels.FamilyDataModel>(from f in g
                            orderby f.Name
                            select f)
                    };

                // Passing this command lets the view model reach back to it; Tags and Families are
                // materialised here.
                var exportViewModel = new ViewModels.ExportViewModel() { RevitCommand = this, RevitShimYear = RevitFactory.RevitYear, Tags = filteredGroups.ToList(), Families = groups.ToList() };
                exportViewModel.SystemTypes = systemTypeHandler.GetAllSystemTypes(projectData.SystemTypes);
                exportViewModel.Views = draftingViewHandler.GetAllDraftingViews(projectData.DraftingViews);
                exportViewModel.Schedules = scheduleHandler.GetAllScheduleViews(projectData.Schedules);
                exportViewModel.Materials = materialsHandler.GetAllMaterials(projectData.Materials);
                // Solid fills are left out of the list the user can pick from.
                exportViewModel.FillPatterns = fillPatternHandler.GetAllFillPatterns(projectData.FillPatternElements).Where(x => !x.IsSolidFill).ToList();
                var sheets = sheetHandler.GetAllSheets(projectData.Sheets);
                // Sheets are split on IsPlaceholder: real sheets go to Sheets, placeholders to
                // PlaceHolderSheets.
                exportViewModel.Sheets = sheets.Where(x => !x.IsPlaceholder).ToList();
                exportViewModel.PlaceHolderSheets = sheets.Where(x => x.IsPlaceholder).ToList();

                // The tree is built before the view model becomes the DataContext, so the dialog
                // binds to a ready tree.
                exportViewModel.SetupTree();
                view.DataContext = exportViewModel;

                var result = view.ShowDialog();

                // A closed or cancelled dialog gives null or false and ends the command with no
                // export.
                if (!result.HasValue || !result.Value)
                    return true;

                // The root nodes are copied now, after the dialog has set each node's IsSelected.
                var nodes = exportViewModel.AllItems.ToList();

                // This server instance is captured and reused for every ping and for the final
                // upload, while progress updates fetch the server again each time.
                BrineRen.SelroMex.Abstract.IUnifiServer server = UnifiClient.GetServer();

                // Repeated because the server may drop while the modal dialog is open.
                if (!CheckServerConnection(server) || !UnifiClient.IsUserLoggedIn)
                {
                    new BrineRen.RevitToolbar.Views.ErrorMessageBox("UNIFI must be running and logged in to export.", "Cannot contact UNIFI").Show();
                    return true;
                }

                if (!System.IO.Directory.Exists(Utils.Utilities.TempPath))
                {
                    Logger.Log(this, "Creating Directory");
                    System.IO.Directory.CreateDirectory(Utils.Utilities.TempPath);
                }
                else
                {
                    // Clears stale files: .rte files and names starting with "Material" are kept,
                    // and other files last written more than 8 hours ago are deleted; e.g. one
                    // written 9 hours ago goes, one written 2 hours ago stays.
                    var files = System.IO.Directory.GetFiles(Utils.Utilities.TempPath).Where(f => !f.EndsWith(".rte")).ToList();
                    foreach (var file in files)
                    {
                        if (System.IO.Path.GetFileName(file).StartsWith("Material"))
                            continue;
                        DateTime lastWrite = (new System.IO.FileInfo(file)).LastWriteTimeUtc;
                        DateTime earlierTime = DateTime.UtcNow.AddHours(-8);
                        if (lastWrite >= earlierTime)
                            continue;
                        try
                        {
                            // A failed delete is ignored, so a locked file stays until a later
                            // run.
                            System.IO.File.Delete(file);
                        }
                        catch
                        {
                            // Don't even care if it fails...Windows may be locking the file.
                        }
                    }
                    // Only subfolders named as an integer or a GUID are candidates, matching the
                    // numbered export folders made below; other folders are never touched.
                    IEnumerable<string> dirs = System.IO.Directory.GetDirectories(Utils.Utilities.TempPath).Where(d => int.TryParse(System.IO.Path.GetFileName(d), out _) || Guid.TryParse(System.IO.Path.GetFileName(d), out Guid id));
                    foreach (var dir in dirs)
                    {
                        var di = new System.IO.DirectoryInfo(dir);
                        var lastWrite = di.LastWriteTimeUtc;
                        DateTime earlierTime = DateTime.UtcNow.AddHours(-8);
                        if (lastWrite >= earlierTime)
                            continue;
                        try
                        {
                            System.IO.Directory.Delete(dir, true);
                        }
                        catch
                        {
                            // Don't even care if it fails...Windows may be locking the file.
                        }
                    }
                }

                List<string> fileNames = new List<string>();
                List<string> failedUploadNames = new List<string>();

                var selectedFamilies = new List<DataModels.FamilyDataModel>();
                var selectedTypes = new List<DataModels.FamilySymbolDataModel>();
                var selectedViews = new List<DataModels.ViewDataModel>();
                var selectedMaterials = new List<DataModels.MaterialDataModel>();
                var selectedFillPatterns = new List<DataModels.FillPatternDataModel>();
                var selectedSheets = new List<DataModels.SheetDataModel>();

                // Breadth-first walk: a selected node whose Source matches a case is collected and
                // its children are skipped; any other node has its children enqueued, so
                // selections inside unselected categories are still found.
                var queue = new Queue<Controls.TreeNodeViewModel>();
                foreach (var item in nodes)
                {
                    queue.Enqueue(item);
                }
                while (queue.Count > 0)
                {
                    var child = queue.Dequeue();
                    var hasBeenAdded = false;
                    if (child.IsSelected)
                    {
                        // The first matching case wins, so the order of cases decides which list
                        // receives an object that would fit more than one pattern.
                        switch (child.Source)
                        {
                            case DataModels.FamilySymbolDataModel model:
                                selectedTypes.Add(model);
                                hasBeenAdded = true;
                                break;
                            case DataModels.FamilyDataModel model:
                                // A family with system types is not collected itself; its children
                                // are walked instead, so its selected types are gathered one by
                                // one as FamilySymbolDataModel.
                                if (!model.HasSystemTypes)
                                {
                                    selectedFamilies.Add(model);
                                    hasBeenAdded = true;
                                }
                                break;
                            // Sheets of any other FileType match no case and fall through to have
                            // their children walked.
                            case DataModels.SheetDataModel model when model.FileType == BrineRen.SelroMex.Enums.FileType.RVTSHEET:
                                selectedSheets.Add(model);
                                hasBeenAdded = true;
                                break;
                            case DataModels.ViewDataModel model:
                                selectedViews.Add(model);
                                hasBeenAdded = true;
                                break;
                            case DataModels.MaterialDataModel model:
                                selectedMaterials.Add(model);
                                hasBeenAdded = true;
                                break;
                            case DataModels.FillPatternDataModel model:
                                selectedFillPatterns.Add(model);
                                hasBeenAdded = true;
                                break;
                        }
                    }

                    if (hasBeenAdded)
                        continue;

                    foreach (var childInstance in child.Children)
                    {
                        queue.Enqueue(childInstance);
                    }
                }

                int progress = 0;

                // Total for the progress bar; e.g. 2 families, 1 type and 3 views give 6.
                Int32 maxProgress = selectedFamilies.Count + selectedTypes.Count + selectedViews.Count + selectedMaterials.Count + selectedFillPatterns.Count + selectedSheets.Count;

                try
                {
                    // Progress calls may throw without stopping the export; the first call sends
                    // the total, later ones pass -1 as the second argument.
                    UnifiClient.GetServer().UpdateProgress(progress, maxProgress);
                }
                catch
                {
                    //it doesn't always matter
                }

                int index = 1;

                // Finds the lowest free number; e.g. with folders 1 and 2 present, index becomes 3
                // and every handler below exports with that index.
                while (System.IO.Directory.Exists(System.IO.Path.Combine(Utils.Utilities.TempPath, index.ToString())))
                {
                    index++;
                }
                var temp = System.IO.Path.Combine(Utils.Utilities.TempPath, index.ToString());
                if (!System.IO.Directory.Exists(temp))
                {
                    System.IO.Directory.CreateDirectory(temp);
                }
                foreach (var family in selectedFamilies)
                {
                    // Families count as failed when the handler returns a blank name, while the
                    // other kinds below fail only on null.
                    var fileName = familyHandler.Export(doc, family, index);
                    if (!string.IsNullOrWhiteSpace(fileName))
                    {
                        fileNames.Add(fileName);
                    }
                    else
                    {
                        failedUploadNames.Add(family.Name);
                    }

                    try
                    {
                        UnifiClient.GetServer().UpdateProgress(++progress, -1);
                    }
                    catch
                    {
                        //it doesn't always matter
                    }
                    // The ping runs after each item; a lost server stops the run with the files
                    // exported so far not uploaded.
                    if (!CheckServerConnection(server))
                        return false;
                }

                foreach (var type in selectedTypes)
                {
                    var fileName = systemTypeHandler.Export(doc, type, index);
                    if (fileName != null)
                    {
                        fileNames.Add(fileName);
                    }
                    else
                    {
                        failedUploadNames.Add(type.Name);
                    }

                    try
                    {
                        UnifiClient.GetServer().UpdateProgress(++progress, -1);
                    }
                    catch
                    {
                        //it doesn't always matter
                    }
                    if (!CheckServerConnection(server))
                        return false;
                }

                // Runs after families and types are exported, so a clash stops the run with their
                // files left in the temp folder and not uploaded.
                var duplicatedNames = Utils.Utilities.CheckDuplicateViewNames(selectedViews);
                if (duplicatedNames.Any())
                {
                    var duplicateMessage = new System.Text.StringBuilder();
                    var count = 0;
                    // Names are listed one per line with a blank line after every second, so a
                    // list a, b, c shows a, b, blank line, c.
                    foreach (var duplicate in duplicatedNames)
                    {
                        count++;
                        duplicateMessage.Append(duplicate + "\n");
                        if (count % 2 == 0)
                        {
                            duplicateMessage.Append("\n");
                        }
                    }

                    server.UpdateProgress(Int32.MaxValue, -1);
                    BrineRen.RevitToolbar.Views.ErrorMessageBox.ShowDialog("Drafting View names duplicated in selected views.\nDrafting View names exported to UNIFI are case insensitive.\nPlease deselect or rename the following views and try your Export again:\n\n" + duplicateMessage, "Duplicate drafting view names detected.");
                    return false;
                }

                foreach (var sheet in selectedSheets)
                {
                    // Results arrive through a callback that adds to the shared lists; on failure
                    // the callback's filename, not a model name, goes into failedUploadNames.
                    sheetHandler.Export(uiApp, doc, sheet, index, (filename, success) =>
                    {
                        if (filename != null && success)
                        {
                            fileNames.Add(filename);
                        }

                        if (filename != null && !success)
                        {
                            failedUploadNames.Add(filename);
                        }

                        try
                        {
                            // On a lost server the callback shows a message and clears WorkQueue,
                            // then still tries to update progress.
                            if (!CheckServerConnection(server))
                            {
                                new BrineRen.RevitToolbar.Views.ErrorMessageBox("UNIFI must be running and logged in to export.", "Cannot contact UNIFI").Show();
                                WorkQueue.Clear();
                            }

                            UnifiClient.GetServer().UpdateProgress(++progress, -1);
                        }
                        catch
                        {
                            //it doesn't always matter
                        }
                    });
                }

                foreach (var material in selectedMaterials)
                {
                    var fileName = materialsHandler.Export(doc, material, index);
                    if (fileName != null)
                    {
                        fileNames.Add(fileName);
                    }
                    else
                    {
                        failedUploadNames.Add(material.Name);
                    }

                    try
                    {
                        UnifiClient.GetServer().UpdateProgress(++progress, -1);
                    }
                    catch
                    {
                        //it doesn't always matter
                    }
                    if (!CheckServerConnection(server))
                        return false;
                }

                foreach (var fillPattern in selectedFillPatterns)
                {
                    var fileName = fillPatternHandler.Export(doc, fillPattern, index);
                    if (fileName != null)
                    {
                        fileNames.Add(fileName);
                    }
                    else
                    {
                        failedUploadNames.Add(fillPattern.Name);
                    }

                    try
                    {
                        UnifiClient.GetServer().UpdateProgress(++progress, -1);
                    }
                    catch
                    {
                        //it doesn't always matter
                    }
                    if (!CheckServerConnection(server))
                        return false;
                }

                foreach (var selectedView in selectedViews)
                {
                    // Only VIEW and SCHEDULE file types are exported; a view of any other type is
                    // passed over.
                    if (selectedView.FileType == BrineRen.SelroMex.Enums.FileType.VIEW)
                    {
                        draftingViewHandler.Export(doc, selectedView, index, (filename, success) =>
                        {
                            if (filename != null && success)
                            {
                                fileNames.Add(filename);
                            }

                            if (filename != null && !success)
                            {
                                failedUploadNames.Add(filename);
                            }

                            try
                            {
                                if (!CheckServerConnection(server))
                                {
                                    new BrineRen.RevitToolbar.Views.ErrorMessageBox("UNIFI must be running and logged in to export.", "Cannot contact UNIFI").Show();
                                    WorkQueue.Clear();
                                }
                                UnifiClient.GetServer().UpdateProgress(++progress, -1);
                                // Each callback ends by unlocking Revit and activating the client
                                // app, on success and in the catch alike.
                                UnifiClient.UnlockRevit();
                                UnifiClient.ActivateUnifi();
                            }
                            catch
                            {
                                //it doesn't always matter
                                UnifiClient.UnlockRevit();
                                UnifiClient.ActivateUnifi();
                            }
                        });
                    }
                    else if (selectedView.FileType == BrineRen.SelroMex.Enums.FileType.SCHEDULE)
                    {
                        scheduleHandler.Export(doc, selectedView, index, (filename, success) =>
                        {
                            if (filename != null && success)
                            {
                                fileNames.Add(filename);
                            }

                            if (filename != null && !success)
                            {
                                failedUploadNames.Add(filename);
                            }

                            try
                            {
                                if (!CheckServerConnection(server))
                                {
                                    new BrineRen.RevitToolbar.Views.ErrorMessageBox("UNIFI must be running and logged in to export.", "Cannot contact UNIFI").Show();
                                    WorkQueue.Clear();
                                }
                                UnifiClient.GetServer().UpdateProgress(++progress, -1);
                                UnifiClient.UnlockRevit();
                                UnifiClient.ActivateUnifi();
                            }
                            catch
                            {
                                //it doesn't always matter
                                UnifiClient.UnlockRevit();
                                UnifiClient.ActivateUnifi();
                            }
                        });
                    }
                    // Checked once per view after its export call, whichever branch ran.
                    if (!CheckServerConnection(server))
                        return false;
                }

                // The lambda captures fileNames and failedUploadNames as variables, so it sees
                // every entry the callbacks have added up to when it runs, and its reassignment of
                // fileNames replaces the shared list.
                Action<RevitCommon.IUIApplication> uploadFiles = (x) =>
                {
                    Logger.Log(this, "Gathering list of files.");

                    // Drops empty names, removes repeats and sorts; e.g. "b", "a", "b", "" becomes
                    // "a", "b".
                    fileNames = fileNames.Where(f => !string.IsNullOrEmpty(f)).Distinct().OrderBy(f => f).ToList();

                    try
                    {
                        if (!CheckServerConnection(server))
                        {
                            new BrineRen.RevitToolbar.Views.ErrorMessageBox("UNIFI must be running and logged in to export.", "Cannot contact UNIFI").Show();
                        }

                        // Files are uploaded and failures reported together; with no files,
                        // failures are still reported; with neither, only a final progress value
                        // is sent.
                        if (server != null && fileNames.Count > 0)
                        {
                            Logger.Log(this, "Uploading files.");
                            server.UploadFiles(fileNames);
                            server.ReportFailedExports(failedUploadNames);
                            UnifiClient.ActivateUnifi();
                        }
                        else if (server != null && failedUploadNames.Count > 0)
                        {
                            Logger.Log(this, "Reporting failed exports.");
                            server.ReportFailedExports(failedUploadNames);
                            UnifiClient.ActivateUnifi();
                        }
                        else
                        {
                            server?.UpdateProgress(Int32.MaxValue, -1);
                        }
                        UnifiClient.UnlockRevit();
                        UnifiClient.ActivateUnifi();
                    }
                    catch (Exception ex)
                    {
                        // Upload errors are logged and not rethrown, so Execute's result does not
                        // reflect them.
                        Logger.Log(this, $"Failed to Upload files. Exception: {ex.Message}");
                    }
                };

                // With views or sheets selected the upload is added to WorkQueue as an action;
                // otherwise it runs right here.
                if (selectedViews.Count > 0 || selectedSheets.Count > 0)
                {
                    WorkQueue.Add(uploadFiles);
                }
                else
                {
                    uploadFiles(uiApp);
                }
                // Runs whether the upload was queued or done, so Revit is unlocked before Execute
                // returns.
                UnifiClient.UnlockRevit();
                UnifiClient.ActivateUnifi();
                return true;
            }
            catch (Exception ex)
            {
                // Any uncaught error is logged, Revit is unlocked and the client app activated,
                // and false is returned.
                Logger.Log(this, $"Failed to Upload files. Exception: {ex.Message}");
                UnifiClient.UnlockRevit();
                UnifiClient.ActivateUnifi();
                return false;
            }
        }

        /// <summary>
        /// Has an empty body; attaching it changes nothing about how dialog boxes are handled.
        /// </summary>
        private static void uiapp_DialogBoxShowing(object sender, EventArgs e)
        {
            //DO NOTHING
        }

        /// <summary>
        /// A null server fails without a message; a false Ping or an exception shows a modal
        /// message and clears WorkQueue before returning false.
        /// </summary>
        private static bool CheckServerConnection(BrineRen.SelroMex.Abstract.IUnifiServer server)
        {
            if (server == null)
                return false;
            try
            {
                if (server.Ping())
                    return true;
                BrineRen.RevitToolbar.Views.ErrorMessageBox.ShowDialog("Cannot connect to UNIFI. Batch export process will be terminated.", "Cannot Connect to UNIFI");
                WorkQueue.Clear();
                return false;
            }
            catch
            {
                BrineRen.RevitToolbar.Views.ErrorMessageBox.ShowDialog("Cannot connect to UNIFI. Batch export process will be terminated.", "Cannot Connect to UNIFI");
                WorkQueue.Clear();
                return false;
            }
        }
    }
}
