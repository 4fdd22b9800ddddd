/*
 * Shows an always-on-top progress window while the elements picked in an export command are
 * written to files, and sends each file back through the add-in communicator. Build lays out a
 * status label and a progress bar when the window loads. Run drives ExportContent, which clears
 * old temp output, picks a numbered batch folder, gathers the requested elements by the ids in the
 * command parameters, and hands each one to its handler. Progress reports flow back to
 * SetProgress, and CheckForCancellation watches the shared command queue and cancels the token
 * that the export loops check. Run closes the window after sending a final success, cancellation
 * or error response.
 */
namespace BrineRen.RevitToolbar.Views
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using Communicator;
    using DataModels;
    using Handlers;
    using Metrics;
    using Newtonsoft.Json;
    using Ninject;
    using BrineRen.SelroMex.Entities;
    using BrineRen.SelroMex.Enums;
    using Utils;

    /// <summary>
    /// A window showing the progress of exporting content to UNIFI.
    /// </summary>
    public class ExportProgressWindow : Window
    {
        /// <summary>
        /// The command whose Parameters dictionary holds a JSON array of element ids for each kind
        /// of content; it is also sent back with error responses.
        /// </summary>
        private readonly UnifiCommand _command;
        private readonly RevitCommon.IUIApplication _app;
        private readonly RevitCommon.IDocument _document;
        /// <summary>
        /// Holds the candidate elements; ExportContent takes from its Content collections only
        /// those whose ids appear in the command parameters.
        /// </summary>
        private readonly BatchExportContainer _content;
        /// <summary>
        /// Only CheckForCancellation cancels this source; the export loops and the file callbacks
        /// check its token, so a cancel takes effect at the next element or callback.
        /// </summary>
        private readonly CancellationTokenSource _cancelToken;
        private ProgressBar _progress;
        private Label _statusLabel;
        /// <summary>
        /// Milliseconds awaited after each progress report, which yields to the UI thread so the
        /// new status can render before the next export step runs.
        /// </summary>
        private const int ProgressPause = 10;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExportProgressWindow"/> class.
        /// </summary>
        /// <param name="command">Task name from UNIFI.</param>
        /// <param name="app">An active Application.</param>
        /// <param name="document">An active Document.</param>
        /// <param name="exportContainer">Container for selected objects to export.</param>
        public ExportProgressWindow(UnifiCommand command, RevitCommon.IUIApplication app, RevitCommon.IDocument document, BatchExportContainer exportContainer)
        {
            _cancelToken = new CancellationTokenSource();
            this._command = command;
            this._app = app;
            this._document = document;
            this._content = exportContainer;

            Title = "UNIFI - Batch Export";
            Icon = Properties.Resources.unifiIcon.Convert();
            Topmost = true;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // The layout is built on Loaded rather than in the constructor; SetProgress uses the
            // controls Build creates, so Build must have run before Run reports any progress.
            this.Loaded += (sender, args) => Build(sender, args);
            
            Width = 650;
            // Width is fixed while height follows the content, so the window only grows to fit the
            // label row and the 60-pixel bar row.
            SizeToContent = SizeToContent.Height;
        }

        /// <summary>
        /// Sets up the progress display for this window.
        /// </summary>
        /// <param name="sender">Sender (unused)).</param>
        /// <param name="e">EventArgs (unused).</param>
        public void Build(object sender, EventArgs e)
        {
            var topLevel = new DockPanel() { LastChildFill = true };
            Content = topLevel;
            
            var layout = new Grid();
            layout.ColumnDefinitions.Add(new ColumnDefinition());
            layout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            // Row 0 sizes itself to the status label; row 1 is a fixed 60-pixel row for the
            // progress bar.
            layout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(60, GridUnitType.Pixel) });

            _statusLabel = new Label() { Content = "Starting..." };
            Grid.SetRow(_statusLabel, 0);
            layout.Children.Add(_statusLabel);

            // Starts indeterminate because no percentage is known until an element has been
            // reported; SetProgress turns this off on the first value above zero.
            _progress = new ProgressBar() { Margin = new Thickness(10), IsIndeterminate = true };
            Grid.SetRow(_progress, 1);
            layout.Children.Add(_progress);

            topLevel.Children.Add(layout);
        }

        /// <summary>
        /// Starts the export to UNIFI.
        /// </summary>
        /// <param name="sender">Sender (unused)).</param>
        /// <param name="e">EventArgs (unused).</param>
        public async void Run(object sender, EventArgs e)
        {
            try
            {
                // Progress<T> captures the synchronization context it is created on, so reports
                // from ExportContent invoke SetProgress on the window's UI thread.
                var progressIndicator = new Progress<(int, string)>(this.SetProgress);
                var results = await this.ExportContent(progressIndicator, _cancelToken.Token);
                // Forces the bar to full, because the last per-element report is (total - 1) * 100
                // / total, for example 87 when total is 8.
                this.SetProgress((100, "Finished."));
                // On success the timings gathered by ExportContent are the response payload.
                await AddinCommunicator.Instance.Send(
                    new BraririaCommandResponse
                    {
                        Name = "Instrumenting",
                        Success = true,
                        Message = "BatchExport",
                        Data = results
                    },
                    CancellationToken.None);
            }
            catch (OperationCanceledException)
            {
                // Reached when a loop or a send callback threw after CheckForCancellation
                // cancelled the token.
                await AddinCommunicator.Instance.Send(
                    new BraririaCommandResponse
                    {
                        Name = "BatchExportCancelled",
                        Success = false,
                        Message = "Batch Export cancelled by user."
                    },
                    CancellationToken.None);
            }
            catch (Exception ex)
            {
                // Any other failure, such as the empty-selection and duplicate-view-name
                // exceptions, is reported with its message plus the exception and the originating
                // command.
                await AddinCommunicator.Instance.Send(
                    new BraririaCommandResponse
                    {
                        Name = "BatchExport",
                        Success = false,
                        Message = ex.Message,
                        Data = new { ex, _command }
                    },
                    _cancelToken.Token);
            }
            finally
            {
                // Runs after whichever response was sent, so the window closes on success,
                // cancellation and error alike.
                Close();
            }
        }

        /// <summary>
        /// The bar leaves indeterminate mode on the first report above zero and never goes back to
        /// it; reports of 0 keep it animating.
        /// </summary>
        private void SetProgress((int percent, string status) val)
        {
            if (_progress.IsIndeterminate && val.percent > 0)
                _progress.IsIndeterminate = false;
            _progress.Value = val.percent;
            _statusLabel.Content = val.status;
        }

        private void CheckForCancellation()
        {
            // Looks only at the head of the shared queue; if it is empty or holds any other
            // command, nothing is consumed, so that command stays queued for its own reader.
            if (!AddinCommunicator.Instance.CommandQueue.TryPeek(out UnifiCommand command)) return;

            if (command?.Action != "CancelBatchExport") return;

            // The cancel command is taken off the queue only once it is known to be a cancel
            // request.
            AddinCommunicator.Instance.CommandQueue.TryDequeue(out var _);
            // This only marks the token; the OperationCanceledException comes from the next
            // ThrowIfCancellationRequested in a loop or callback.
            _cancelToken.Cancel();
        }

        /// <summary>
        /// Returns the time spent in each phase; it throws when nothing is selected, when view
        /// names clash, or when cancellation is seen.
        /// </summary>
        private async Task<BatchExportInstrumenting> ExportContent(IProgress<(int percent, string status)> progress, CancellationToken cancelToken)
        {
            progress.Report((0, "Preparing..."));
            await Task.Delay(ProgressPause);
            CheckForCancellation();

            // Cleanup runs only when the temp folder already exists; a fresh folder has nothing to
            // clear.
            if (!Directory.Exists(Utilities.TempPath))
            {
                Logger.Log(this, $"Creating Directory");
                var dir = Directory.CreateDirectory(Utilities.TempPath);
            }
            else
            {
                // Files with the .rte extension are never deletion candidates.
                var dirs = Directory.GetFiles(Utilities.TempPath)
                                            .Where(f => !f.EndsWith(".rte"))
                                            .ToList();

                // deletes all previous families from the temp folder.
                foreach (var file in dirs)
                {
                    // Top-level files whose names start with "Material" are kept as well.
                    if (Path.GetFileName(file).StartsWith("Material"))
                        continue;
                    var info = new FileInfo(file);

                    // Only files last written more than eight hours ago are deleted; a file
                    // written six hours ago survives. A failed delete is swallowed so one locked
                    // file does not stop the export.
                    if (info.LastWriteTimeUtc >= DateTime.UtcNow.AddHours(-8))
                        continue;

                    try
                    {
                        File.Delete(file);
                    }
                    catch
                    {
                        // ignored
                    }
                }

                // because deeper directories are used for exports now, we can't simply delete all files at the top level.
                // So, let's delete any directories that are older than 8 hours.
                foreach (var dir in Directory
                    .GetDirectories(Utilities.TempPath)
                    .Where(d => int.TryParse(Path.GetFileName(d), out var _) || Guid.TryParse(Path.GetFileName(d), out var _)))
                {
                    // Only folders named as an integer or a GUID reach here, which covers the
                    // numbered batch folders made below; the same eight-hour rule applies, and a
                    // failed recursive delete is ignored.
                    var info = new DirectoryInfo(dir);
                    if (info.LastWriteTimeUtc >= DateTime.UtcNow.AddHours(-8))
                        continue;
                    try
                    {
                        Directory.Delete(dir, recursive: true);
                    }
                    catch
                    {
                        // pass
                    }
                }
            }

            // Finds the lowest positive integer with no folder yet; with folders 1 and 2 present
            // batchId becomes 3, and a number freed by cleanup can be used again.
            int batchId = 1;

            while (Directory.Exists(Path.Combine(Utilities.TempPath, batchId.ToString())))
                ++batchId;

            // batchId is passed to every handler's Export call below.
            var directory = Path.Combine(Utilities.TempPath, batchId.ToString());
            if (!Directory.Exists(directory))
                Directory.CreateDirectory(directory);

            progress.Report((0, "Gathering content to export..."));
            await Task.Delay(ProgressPause);
            CheckForCancellation();

            var familiesToExport = new List<FamilyDataModel>();
            var typesToExport = new List<FamilySymbolDataModel>();
            var viewsToExport = new List<ViewDataModel>();
            var materialsToExport = new List<MaterialDataModel>();
            var fillPatternsToExport = new List<FillPatternDataModel>();
            var sheetsToExport = new List<SheetDataModel>();
            BatchExportInstrumenting timerResults = new BatchExportInstrumenting();
            // One stopwatch is stopped, recorded and restarted around each collection phase, so
            // each AddAction entry covers one phase.
            var timer = Stopwatch.StartNew();

            // Each parameter, when present and non-empty, is a JSON array of integer ids; a
            // missing or empty value leaves its list empty, and malformed JSON throws to Run's
            // general handler.
            if (_command.Parameters.ContainsKey("Views") && !string.IsNullOrEmpty(_command.Parameters["Views"]))
            {
                var viewIds = JsonConvert.DeserializeObject<List<int>>(_command.Parameters["Views"]);
                viewsToExport.AddRange(_content.Content.Views.Where(v => viewIds.Contains(v.ElementId)));
            }
            timer.Stop();
            timerResults.AddAction("Collect views", timer.ElapsedMilliseconds);
            timer.Restart();
            if (_command.Parameters.ContainsKey("Schedules") && !string.IsNullOrEmpty(_command.Parameters["Schedules"]))
            {
                var scheduleIds = JsonConvert.DeserializeObject<List<int>>(_command.Parameters["Schedules"]);
                // Schedules share the views list; the view loop later picks the handler by
                // FileType.
                viewsToExport.AddRange(_content.Content.Schedules.Where(s => scheduleIds.Contains(s.ElementId)));
            }
            timer.Stop();
            timerResults.AddAction("Collect schedules", timer.ElapsedMilliseconds);
            timer.Restart();
            // Views and schedules are checked together, before any file is exported.
            var dupeViews = Utilities.CheckDuplicateViewNames(viewsToExport);

            if (dupeViews.Any())
            {
                var ex = new Exception("Drafting View names duplicated in selected views. Drafting View names exported to UNIFI are case insensitive. Please deselect or rename the following views and try your Export again.");
                // The clashing names travel in the exception's Data under "Views".
                ex.Data.Add("Views", dupeViews);
                throw ex;
            }
            timer.Stop();
            timerResults.AddAction("Check duplicate views", timer.ElapsedMilliseconds);
            timer.Restart();
            if (_command.Parameters.ContainsKey("Families") && !string.IsNullOrEmpty(_command.Parameters["Families"]))
            {
                var familyIds = JsonConvert.DeserializeObject<List<int>>(_command.Parameters["Families"]);
                // Families are matched on their narrowed FamilyId across every group, and those
                // with system types are dropped.
                familiesToExport.AddRange(_content.Content.Families.SelectMany(f => f.Families).Where(f => familyIds.Contains(f.FamilyId.Value.NarrowId())).Where(f => !f.HasSystemTypes));
            }
            timer.Stop();
            timerResults.AddAction("Collect families", timer.ElapsedMilliseconds);
            timer.Restart();
            if (_command.Parameters.ContainsKey("SystemTypes") && !string.IsNullOrEmpty(_command.Parameters["SystemTypes"]))
            {
                var systemTypeIds = JsonConvert.DeserializeObject<List<int>>(_command.Parameters["SystemTypes"]);
                typesToExport.AddRange(_content.Content.SystemTypes.SelectMany(st => st.Types).Where(st => systemTypeIds.Contains(st.SystemTypeId.Value.NarrowId())));
            }
            timer.Stop();
            timerResults.AddAction("Collect system types", timer.ElapsedMilliseconds);
            timer.Restart();
            if (_command.Parameters.ContainsKey("Sheets") && !string.IsNullOrEmpty(_command.Parameters["Sheets"]))
            {
                var sheetIds = JsonConvert.DeserializeObject<List<int>>(_command.Parameters["Sheets"]);
                sheetsToExport.AddRange(_content.Content.Sheets.Where(s => sheetIds.Contains(s.ElementId)));
            }
            timer.Stop();
            timerResults.AddAction("Collect sheets", timer.ElapsedMilliseconds);
            timer.Restart();
            if (_command.Parameters.ContainsKey("Materials") && !string.IsNullOrEmpty(_command.Parameters["Materials"]))
            {
                var materialIds = JsonConvert.DeserializeObject<List<int>>(_command.Parameters["Materials"]);
                materialsToExport.AddRange(_content.Content.Materials.Where(m => materialIds.Contains(m.MaterialId.Value.NarrowId())));
            }
            timer.Stop();
            timerResults.AddAction("Collect materials", timer.ElapsedMilliseconds);
            timer.Restart();
            if (_command.Parameters.ContainsKey("FillPatterns") && !string.IsNullOrEmpty(_command.Parameters["FillPatterns"]))
            {
                var fillPatternIds = JsonConvert.DeserializeObject<List<int>>(_command.Parameters["FillPatterns"]);
                fillPatternsToExport.AddRange(_content.Content.FillPatterns.Where(f => fillPatternIds.Contains(f.Id.Value.NarrowId())));
            }
            timer.Stop();
            timerResults.AddAction("Collect fill patterns", timer.ElapsedMilliseconds);
            timer.Restart();
            if (_command.Parameters.ContainsKey("Tags") && !string.IsNullOrEmpty(_command.Parameters["Tags"]))
            {
                var tagIds = JsonConvert.DeserializeObject<List<int>>(_command.Parameters["Tags"]);
                // Tags join the families list without the HasSystemTypes filter and are exported
                // by the family handler.
                familiesToExport.AddRange(_content.Content.Tags.SelectMany(t => t.Families).Where(t => tagIds.Contains(t.FamilyId.Value.NarrowId())));
            }
            timer.Stop();
            timerResults.AddAction("Collect tags/2D families", timer.ElapsedMilliseconds);
            // Handlers are resolved from the Ninject kernel.
            var familyHandler = Utilities.Kernel.Get<FamilyHandler>();
            var systemTypeHandler = Utilities.Kernel.Get<SystemTypeHandler>();
            var draftingViewHandler = Utilities.Kernel.Get<DraftingViewHandler>();
            var scheduleViewHandler = Utilities.Kernel.Get<ScheduleHandler>();
            var materialsHandler = Utilities.Kernel.Get<MaterialsHandler>();
            var fillPatternHandler = Utilities.Kernel.Get<FillPatternHandler>();
            var sheetHandler = Utilities.Kernel.Get<SheetHandler>();

            // Holds every send task so the method can await them all before returning.
            var fileMessages = new List<Task>();

            // Tags are already inside the family count, so total equals the number of elements the
            // loops visit.
            var total = familiesToExport.Count + typesToExport.Count + viewsToExport.Count + materialsToExport.Count + fillPatternsToExport.Count + sheetsToExport.Count;

            // Sends one file as a BatchExportFile response: its bytes if the file exists,
            // otherwise an empty array with Success false. The task is stored rather than awaited,
            // so exporting goes on while messages go out; index and total place the file within
            // the batch.
            void sentFile(string filename, int elementId, int index)
            {
                var success = File.Exists(filename);
                fileMessages.Add(
                    AddinCommunicator.Instance.Send(new BraririaCommandResponse
                    {
                        Name = "BatchExportFile",
                        Success = success,
                        Data = new { elementId, Filename = Path.GetFileName(filename), Data = success ? File.ReadAllBytes(filename) : Array.Empty<byte>(), index, total }
                    
                    }, _cancelToken.Token)
                );
            }

            int fileIndex = 0;

            // Integer percent from the element's position; index 3 of total 8 gives 300 / 8 = 37.
            // The first element reports 0, so the bar stays indeterminate until the second.
            void updateProgress(int index, ElementDataModel content)
            {
                var percent = index * 100 / total;
                // A null element throws, and a view whose FileType is neither VIEW nor SCHEDULE is
                // labelled with an empty string.
                var contentType = content switch
                {
                    FamilyDataModel _ => "family",
                    FamilySymbolDataModel _ => "type",
                    FillPatternDataModel _ => "fill pattern",
                    MaterialDataModel _ => "material",
                    SheetDataModel _ => "sheet",
                    ViewDataModel viewData => viewData.FileType switch
                    {
                        FileType.VIEW => "view",
                        FileType.SCHEDULE => "schedule",
                        _ => string.Empty
                    },
                    null => throw new InvalidOperationException(),
                    _ => string.Empty,
                };
                progress.Report((percent, $"Exporting {contentType} {content.Name}"));
            }

            // Thrown before any export, which also keeps updateProgress from dividing by zero.
            if (total == 0) throw new Exception("No content was found to export");
            timer.Restart();
            // Elements export in this order: families, system types, sheets, materials, fill
            // patterns, then views and schedules. fileIndex runs on across all loops, so each
            // element gets its own index from 0 to total - 1.
            foreach (var family in familiesToExport)
            {
                // Every loop checks the token before starting an element, so a cancel seen during
                // the previous step stops the export here.
                cancelToken.ThrowIfCancellationRequested();
                updateProgress(fileIndex, family);
                await Task.Delay(ProgressPause);
                CheckForCancellation();
                // The handler returns the path of the file it wrote; sentFile checks whether it
                // exists.
                var filename = familyHandler.Export(_document, family, batchId);
                sentFile(filename, family.FamilyId.Value.NarrowId(), fileIndex++);
            }
            timer.Stop();
            timerResults.AddAction("Export families", timer.ElapsedMilliseconds);
            timer.Restart();
            foreach (var typeData in typesToExport)
            {
                cancelToken.ThrowIfCancellationRequested();
                updateProgress(fileIndex, typeData);
                await Task.Delay(ProgressPause);
                CheckForCancellation();
                var filename = systemTypeHandler.Export(_document, typeData, batchId);
                sentFile(filename, typeData.SystemTypeId.Value.NarrowId(), fileIndex++);
            }
            timer.Stop();
            timerResults.AddAction("Export system types", timer.ElapsedMilliseconds);
            timer.Restart();
            foreach (var sheet in sheetsToExport)
            {
                cancelToken.ThrowIfCancellationRequested();
                // The index is taken before Export because the file arrives through a callback;
                // capturing thisIndex keeps the callback's index fixed while fileIndex moves on.
                var thisIndex = fileIndex++;
                updateProgress(thisIndex, sheet);
                await Task.Delay(ProgressPause);
                CheckForCancellation();
                sheetHandler.Export(_app, _document, sheet, batchId, (filename, success) =>
                {
                    // The callback checks the token again, so no file is sent once cancellation is
                    // seen.
                    cancelToken.ThrowIfCancellationRequested();
                    sentFile(filename, sheet.ElementId, thisIndex);
                });
            }
            timer.Stop();
            timerResults.AddAction("Export sheets", timer.ElapsedMilliseconds);
            timer.Restart();
            foreach (var material in materialsToExport)
            {
                cancelToken.ThrowIfCancellationRequested();
                updateProgress(fileIndex, material);
                await Task.Delay(ProgressPause);
                CheckForCancellation();
                var filename = materialsHandler.Export(_document, material, batchId);
                
                // The index used for the progress report is the one sent with the file, then
                // fileIndex moves on.
                sentFile(filename, material.MaterialId.Value.NarrowId(), fileIndex++);
            }
            timer.Stop();
            timerResults.AddAction("Export materials", timer.ElapsedMilliseconds);
            
            timer.Restart();
            foreach (var fillPattern in fillPatternsToExport)
            {
                cancelToken.ThrowIfCancellationRequested();
                updateProgress(fileIndex, fillPattern);
                await Task.Delay(ProgressPause);
                CheckForCancellation();
                var filename = fillPatternHandler.Export(_document, fillPattern, batchId);
                sentFile(filename, fillPattern.Id.Value.NarrowId(), fileIndex++);
            }
            timer.Stop();
            timerResults.AddAction("Export fill patterns", timer.ElapsedMilliseconds);
            timer.Restart();
            foreach (var viewData in viewsToExport)
            {
                cancelToken.ThrowIfCancellationRequested();
                var thisIndex = fileIndex++;
                updateProgress(thisIndex, viewData);
                await Task.Delay(ProgressPause);
                CheckForCancellation();

                // Only VIEW and SCHEDULE are exported; any other file type still uses an index and
                // a progress report but no file is sent.
                switch (viewData.FileType)
                {
                    case FileType.VIEW:
                        draftingViewHandler.Export(_document, viewData, batchId, (filename, success) =>
                        {
                            cancelToken.ThrowIfCancellationRequested();
                            sentFile(filename, viewData.ElementId, thisIndex);
                            // Revit is unlocked after each view file is sent, and once more after
                            // all sends complete.
                            UnifiClient.UnlockRevit();
                        });
                        break;
                    case FileType.SCHEDULE:
                        scheduleViewHandler.Export(_document, viewData, batchId, (filename, success) =>
                        {
                            cancelToken.ThrowIfCancellationRequested();
                            // Schedules follow the same callback path as drafting views, only with
                            // the schedule handler.
                            sentFile(filename, viewData.ElementId, thisIndex);
                            UnifiClient.UnlockRevit();
                        });
                        break;
                }
            }
            timer.Stop();
            timerResults.AddAction("Export views and schedules", timer.ElapsedMilliseconds);
            // EndUtc is stamped before the pending sends are awaited, so the time spent waiting on
            // delivery is not part of it.
            timerResults.EndUtc = DateTime.UtcNow;
            // A failed or cancelled send shows up here and reaches Run's matching catch block.
            await Task.WhenAll(fileMessages);
            UnifiClient.UnlockRevit();
            return timerResults;
        }

    }
}
