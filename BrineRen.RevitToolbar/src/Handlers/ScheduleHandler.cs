/*
 * Moves schedule views between Revit documents by driving the UI clipboard, because the work is
 * done with posted copy and paste commands. The public methods do not do the work directly. They
 * queue a chain of steps on WorkQueue, and each step receives the UI application when it runs.
 * Steps that rely on a posted command's result are queued after the step that posts it. State is
 * passed between steps through captured local variables and the _tempViewId field. A temporary
 * drafting view is created where needed so that selection, copy and paste have a usable active
 * view, and it is deleted in a later step. Most steps check WorkQueue.Exception at their start and
 * rethrow it so that later steps stop. The final step of each chain does the cleanup.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using BrineRen.RevitToolbar.DataModels;
using BrineRen.RevitToolbar.Helpers;
using BrineRen.RevitToolbar.Utils;
using BrineRen.RevitToolbar.Views;
using BrineRen.SelroMex.Abstract;
using BrineRen.SelroMex.Enums;
using BrineRen.BraririaCore.Util;

#endregion

namespace BrineRen.RevitToolbar.Handlers
{
    internal class ScheduleHandler : BaseHandler
    {
        private readonly IExceptionHandler _exceptionHandler;
        /// <summary>
        /// Id of the temporary drafting view made during Export or Copy. A non-null value tells the
        /// later cleanup steps to switch away from that view and delete it. It is reset to null
        /// only after a successful delete. It is an instance field, so every chain queued on this
        /// handler shares it.
        /// </summary>
        private IElementId _tempViewId;

        public ScheduleHandler(IRevitFactory revitFactory, IExceptionHandler exceptionHandler) : base(revitFactory)
        {
            _exceptionHandler = exceptionHandler;
        }

        /// <summary>
        /// Builds the list the user picks from. View templates and titleblock revision schedules
        /// are skipped. Each id is narrowed with Utilities.NarrowId, and the result is sorted by
        /// name, so schedules "B" and "A" come back as "A", "B".
        /// </summary>
        public List<ViewDataModel> GetAllScheduleViews(List<IViewSchedule> projectSchedules)
        {
            List<ViewDataModel> views = new List<ViewDataModel>();

            foreach(IViewSchedule s in projectSchedules)
            {
                if (s.IsTemplate || s.IsTitleblockRevisionSchedule )
                {
                    continue;
                }
                views.Add(new ViewDataModel()
                {
                    ElementId = Utilities.NarrowId(s.Id.Value),
                    IsSelected = false,
                    Name = s.Name,
                    FileType = FileType.SCHEDULE,
                });
            }

            List<ViewDataModel> orderedViews = views.OrderBy(v => v.Name).ToList();
            return orderedViews;
        }

        /// <summary>
        /// Exports one schedule into its own project file. On success, returnFilename is called
        /// with the final path and true. Otherwise it is called with the view name and false. The
        /// method only queues the steps and returns at once, so the callback fires later from the
        /// queue.
        /// </summary>
        internal void Export(IDocument doc, ViewDataModel viewData, int batchId, Action<string, bool> returnFilename)
        {
            IDocument targetDoc;
            string cleanViewName = viewData.Name.CleanFileName();
            // For example, with batchId 7 and a view named X, this gives TempPath/7/X.rvt,
            // TempPath/7/X.png and, from ChangeExtension, TempPath/7/X.schedule. All three files
            // share the batch folder.
            var viewPath = Path.Combine(Utilities.TempPath, batchId.ToString(), cleanViewName + ".rvt");
            var previewPath = Path.Combine(Utilities.TempPath, batchId.ToString(), cleanViewName + ".png");
            string newTargetDocPath = Path.ChangeExtension(viewPath, "schedule");

            string targetFolder = Directory.GetParent(viewPath).FullName;
            var destDir = Path.GetDirectoryName(viewPath);

            // Holds the view to switch back to in the source document. Step 2 replaces it with the
            // temporary drafting view when that view is created.
            IView docActiveView = doc.NewUIDocument().ActiveView as IView;
            IView sourceSchedule = null;
            bool copySuccess = false;


            // Returns before anything is locked or queued when no directory can be taken from the
            // path.
            if (destDir == null)
            {
                return;
            }

            if (!Directory.Exists(Path.GetDirectoryName(viewPath)))
            {
                Directory.CreateDirectory(destDir);
            }

            // The preview image is saved synchronously, before Revit is locked and before any
            // queued step runs.
            Utilities.Shim.SaveImage(doc, viewData.ElementId, previewPath, 1920);

            UnifiClient.LockRevit();
            targetDoc = null;

            // Step 1 shows the project browser and selects it for the source document, before the
            // schedule is selected and copied in step 2.
            WorkQueue.Add(uiapp =>
            {
                System.Diagnostics.Debug.WriteLine("Starting 1");
                Utilities.SetForegroundWindowForCurrentProcess();
                IDockablePane projectBrowser = _revitFactory.NewDockablePane(BuiltInDockablePanes.ProjectBrowser);
                projectBrowser.Show();
                Utilities.Shim.SelectProjectBrowser(doc);

                System.Diagnostics.Debug.WriteLine("Ending 1");
            });

            WorkQueue.Add(uiapp =>
            {
                System.Diagnostics.Debug.WriteLine("Starting 2");

                if (WorkQueue.Exception != null)
                {
                    _exceptionHandler.LogException(WorkQueue.Exception, null, null);
                    if (targetDoc != null) targetDoc.Close(false);
                    throw WorkQueue.Exception;
                }

                List<long> elementIds = new List<long>();
                elementIds.Add(viewData.ElementId);
                // The schedule is found again by comparing narrowed ids with the id stored in
                // viewData. sourceSchedule is kept so that step 5 can make it the active view
                // before the temporary view is deleted.
                var sourceViews = _revitFactory.NewFilteredElementCollector(doc)
                    .OfClass(Utilities.TypeProvider.ViewSchedule);

                sourceSchedule = (IView) sourceViews.ToElements().FirstOrDefault(f => Utilities.NarrowId(f.Id.Value)  ==  viewData.ElementId);

                // Failures in this transaction go to the preprocessor from NewFailuresProcessor.
                // If creating the temporary view fails, the error is logged and rolled back, and
                // the original active view is kept.
                ITransaction t = _revitFactory.NewTransaction(doc, "Create temporary view");
                IFailuresPreprocessor failureSuppresion = _revitFactory.NewFailuresProcessor();
                IFailureHandlingOptions failureOptions = t.GetFailureHandlingOptions();
                failureOptions.SetFailuresPreprocessor(failureSuppresion);
                t.SetFailureHandlingOptions(failureOptions);

                try
                {
                    t.Start();
                    _tempViewId = Utilities.Shim.NewTempDraftingView(doc);
                    if (_tempViewId == null)
                    {
                        throw new NullReferenceException();
                    }
                    IView tempView = doc.GetElement(_tempViewId) as IView;
                    t.Commit();
                    docActiveView = tempView;
                }
                catch (Exception e)
                {
                    _exceptionHandler.LogException(e, null, null);
                    t.RollBack();
                }

                // Selects only the chosen schedule and posts the copy command. The posted copy has
                // to finish before step 3 pastes.
                doc.NewUIDocument().SelectElements(elementIds);
                uiapp.PostCommand(PostableCommand.CopyToClipboard); 
                System.Diagnostics.Debug.WriteLine("Ending 2");
            });

            WorkQueue.Add(uiapp =>
            {
                System.Diagnostics.Debug.WriteLine("Starting 3");
                if (WorkQueue.Exception != null)
                {
                    _exceptionHandler.LogException(WorkQueue.Exception, null, null);
                    if (targetDoc != null) targetDoc.Close(false);
                    throw WorkQueue.Exception;
                }

                // The new project is created from the template, saved to viewPath and closed, then
                // reopened through the UI. Reopening makes it the active document, so the paste
                // posted below lands in it.
                targetDoc = uiapp.Application.NewProjectDocument(Utilities.TemplatePath);
                targetDoc.SaveAs(viewPath);
                targetDoc.Close(false);
                
                // Dialog dismissal is turned on with true here and turned off with false in step
                // 4, which brackets the paste.
                Utilities.UIControlledApplication.DismissDialogBoxes(true, TaskDialogResult.IDOK);

                targetDoc = uiapp.OpenAndActivateDocument(viewPath).Document;
                Utilities.Shim.SelectProjectBrowser(targetDoc);

                uiapp.PostCommand(PostableCommand.PasteFromClipboard);

                System.Diagnostics.Debug.WriteLine("Ending 3");

            });
            
            // Step 3.5 runs after the paste is posted. It switches back to the source document
            // only when the active document has a different path.
            WorkQueue.Add(uiapp =>
            {
                System.Diagnostics.Debug.WriteLine("Starting 3.5");
                if (uiapp.ActiveUIDocument.Document.PathName != doc.PathName)
                {
                    try
                    {
                        ViewSwitcher.SwitchViews(_revitFactory, uiapp, doc, docActiveView);
                    }
                    catch
                    {
                        throw WorkQueue.Exception;
                    }
                }
                System.Diagnostics.Debug.WriteLine("Ending 3.5");


            });

            WorkQueue.Add(uiapp =>
                {
                    System.Diagnostics.Debug.WriteLine("Starting 4");

                    if (WorkQueue.Exception != null)
                    {
                        throw WorkQueue.Exception;
                    }
                    // This check repeats step 3.5, so the source document is active again before
                    // the result is checked.
                    if (uiapp.ActiveUIDocument.Document.PathName != doc.PathName)
                    {
                        try
                        {
                            ViewSwitcher.SwitchViews(_revitFactory, uiapp, doc, docActiveView);
                        }
                        catch
                        {
                            throw WorkQueue.Exception;
                        }
                    }
                    Utilities.UIControlledApplication.DismissDialogBoxes(false, TaskDialogResult.IDOK);

                    try
                    {

                        if (targetDoc != null)
                        {
                            // The pasted schedule is matched by name, because the stored id
                            // belongs to the source document.
                            var targetSchedules = _revitFactory.NewFilteredElementCollector(targetDoc)
                                .OfClass(Utilities.TypeProvider.ViewSchedule);
                            var newSchedule = targetSchedules.ToElements()
                                .FirstOrDefault(f => f.Name == viewData.Name);
                            if (newSchedule != null && !newSchedule.IsNull)
                            {
                                // copySuccess is set before the save and move. If a later
                                // exception occurs, step 5 then does not report failure for a copy
                                // that succeeded.
                                copySuccess = true;
                                targetDoc.Close(true);
                                System.IO.File.Move(viewPath, newTargetDocPath);
                                returnFilename(newTargetDocPath, true);
                            }
                            else
                            {
                                targetDoc.Close(false);
                                returnFilename(viewData.Name, false);
                            }
                        }
                        else
                        {
                            returnFilename(viewData.Name, false);
                        }
                    }
                    catch (Exception e)
                    {
                        _exceptionHandler.LogException(e, null, null);
                        throw WorkQueue.Exception;
                    }
                    System.Diagnostics.Debug.WriteLine("Ending 4");

                });

            WorkQueue.Add(uiapp =>
                {
                    System.Diagnostics.Debug.WriteLine("Starting 5");

                    // Failure is reported only when an earlier step threw and the copy had not
                    // succeeded.
                    if (WorkQueue.Exception != null && !copySuccess )
                    {
                        _exceptionHandler.LogException(WorkQueue.Exception, null, null);
                        returnFilename(viewData.Name, false);
                        if (targetDoc != null) targetDoc.Close(false);
                    }

                    // Saves and moves again only when the copy succeeded but the .schedule file is
                    // still missing.
                    if (targetDoc != null && copySuccess && !File.Exists(newTargetDocPath))
                    {
                        targetDoc.Close(true);
                            File.Move(viewPath, newTargetDocPath);
                            returnFilename(newTargetDocPath, true);
                    }

                    // The source schedule is made active first, so the temporary view is no longer
                    // the active view when it is deleted. If the delete fails, it is logged and
                    // rolled back, and _tempViewId keeps its value.
                    if (_tempViewId != null)
                    {
                        doc.NewUIDocument().ActiveView = sourceSchedule;

                        ITransaction t = _revitFactory.NewTransaction(doc, "remove temporary view");
                        IFailuresPreprocessor failureSuppresion = _revitFactory.NewFailuresProcessor();
                        IFailureHandlingOptions failureOptions = t.GetFailureHandlingOptions();
                        failureOptions.SetFailuresPreprocessor(failureSuppresion);
                        t.SetFailureHandlingOptions(failureOptions);

                        t.Start();
                        try
                        {
                            doc.Delete(_tempViewId);
                            _tempViewId = null;
                            t.Commit();
                        }
                        catch (Exception e)
                        {
                            _exceptionHandler.LogException(e, null, null);
                            t.RollBack();
                        }
                    }

                    // Removes every .rvt in the batch folder, including files from other exports
                    // in the same batch. The .png and .schedule files stay. The EndsWith filter
                    // drops names such as .rvtx, which a three-letter wildcard pattern also
                    // matches.
                    DirectoryInfo directory =
                        new DirectoryInfo(targetFolder);
                    FileInfo[] files = directory.GetFiles("*.rvt")
                        .Where(f => f.FullName.EndsWith(".rvt")).ToArray();
                    foreach (var file in files)
                    {
                        try
                        {
                            File.Delete(file.FullName);
                        }
                        catch (Exception e)
                        {
                            _exceptionHandler.LogException(e, null, null);
                        }
                    }
                    System.Diagnostics.Debug.WriteLine("Ending 5");

                });

        }

        /// <summary>
        /// Pastes the schedule named originalElementName from the file at source into target,
        /// renaming it first when asked. The method returns true as soon as the steps are queued,
        /// so the true result does not say whether the insert worked. Failure is shown by the
        /// message box in the last step. When target has a blank path, the open, copy, paste and
        /// temp-view cleanup steps do nothing.
        /// </summary>
        internal bool Copy(IUIApplication uiapplication, string source, IDocument target, string originalElementName, string newElementName)
        {
            IDocument sourceDoc = null;
            IView targetDocActiveView = target.NewUIDocument().ActiveView as IView;
            List<long> elementIds = new List<long>();

            WorkQueue.Add(uiapp =>
            {

                // open the source document
                if (string.IsNullOrWhiteSpace(target.PathName))
                {
                    // embedded mode; active doc is the source doc
                }
                else
                {
                    // The source file is opened and made active, so that its elements can be
                    // selected and copied in a later step.
                    sourceDoc = uiapplication.OpenAndActivateDocument(source).Document;
                }
            });

            WorkQueue.Add(uiapp =>
            {
                var sourceSchedules = _revitFactory.NewFilteredElementCollector(sourceDoc)
                    .OfClass(Utilities.TypeProvider.ViewSchedule);

                // Only the first schedule whose name matches is used. If none matches, elementIds
                // stays empty and nothing is selected for the copy.
                IElement element = sourceSchedules.ToElements().FirstOrDefault(x => x.Name == originalElementName);
                if (element != null)
                {
                    IElementId id = element.Id;
                    elementIds.Add(id.Value);
                }
            });

            // This step is queued only for a non-null name that differs from the original. The
            // rename is done in the source document before the copy, so the pasted schedule
            // carries the new name.
            if (newElementName != null && newElementName != originalElementName)
            {
                WorkQueue.Add(uiapp =>
                {
                    foreach (var id in elementIds)
                    {
                        IElement element = sourceDoc.GetElement(id);
                        if (element != null)
                        {
                            ITransaction t = _revitFactory.NewTransaction(sourceDoc, "Rename Schedule");
                            IFailuresPreprocessor failureSuppresion = _revitFactory.NewFailuresProcessor();
                            IFailureHandlingOptions failureOptions = t.GetFailureHandlingOptions();
                            failureOptions.SetFailuresPreprocessor(failureSuppresion);
                            t.SetFailureHandlingOptions(failureOptions);

                            t.Start();
                            try
                            {
                                element.Name = newElementName;
                                t.Commit();
                            }
                            catch (Exception e)
                            {
                                _exceptionHandler.LogException(e, null, null);
                                t.RollBack();
                            }
                        }
                    }

                });
            }

            WorkQueue.Add(uiapp =>
            {
                UnifiClient.LockRevit();
                IDockablePane projectBrowser = _revitFactory.NewDockablePane(BuiltInDockablePanes.ProjectBrowser);
                projectBrowser.Show();
                Utilities.Shim.SelectProjectBrowser(target);
            });



            // Reached only if no earlier step threw. Otherwise the opened source document is
            // closed without saving and the exception is passed on.
            WorkQueue.Add(uiapp =>
            {
                if (WorkQueue.Exception != null)
                {
                    _exceptionHandler.LogException(WorkQueue.Exception, null, null);
                    sourceDoc?.Close(false);
                    throw WorkQueue.Exception;
                }


                // copy the sourceSchedules
                if (string.IsNullOrWhiteSpace(target.PathName))
                {
                    // embedded mode; active doc is the source doc
                }
                else
                {
                    // open mode
                    UnifiClient.LockRevit();
                    sourceDoc.NewUIDocument().SelectElements(elementIds);
                    uiapp.PostCommand(PostableCommand.CopyToClipboard);
                }
            });

            WorkQueue.Add(uiapp =>
            {
                if (string.IsNullOrWhiteSpace(target.PathName) )
                {
                    // embedded mode; active doc is the source doc
                }
                else
                {
                    // open mode

                    try
                    {
                        // Switches to the target document before its active view is checked.
                        ViewSwitcher.SwitchViews(_revitFactory, uiapp, target, targetDocActiveView);
                    }
                    catch
                    {
                        throw WorkQueue.Exception;
                    }

                    // create a temp drafting view where the active view cannot take the pasted schedule
                    UnifiClient.LockRevit();
                    // A temporary drafting view is used when the target's active view cannot take
                    // the pasted schedule. That is the case when the active view is a schedule, a
                    // legend, or a view for which HasShowableElements returns false.
                    if ((targetDocActiveView is IViewSchedule) || !HasShowableElements(target, targetDocActiveView)
                        || (targetDocActiveView.ViewType == ViewType.Legend))
                    {
                        ITransaction t = _revitFactory.NewTransaction(target, "Create temporary view");
                        IFailuresPreprocessor failureSuppresion = _revitFactory.NewFailuresProcessor();
                        IFailureHandlingOptions failureOptions = t.GetFailureHandlingOptions();
                        failureOptions.SetFailuresPreprocessor(failureSuppresion);
                        t.SetFailureHandlingOptions(failureOptions);

                        try
                        {
                            t.Start();
                            _tempViewId = Utilities.Shim.NewTempDraftingView(target);
                            if (_tempViewId == null)
                            {
                                throw new NullReferenceException();
                            }
                            IView tempView = target.GetElement(_tempViewId) as IView;
                            t.Commit();
                            targetDocActiveView = tempView;
                        }
                        catch (Exception e)
                        {
                            _exceptionHandler.LogException(e, null, null);
                            t.RollBack();
                        }
                    }
                    try
                    {
                        // Switches again so that the temporary view, if one was created, is active
                        // when the paste is posted.
                        ViewSwitcher.SwitchViews(_revitFactory, uiapp, target, targetDocActiveView);
                    }
                    catch
                    {
                        throw WorkQueue.Exception;
                    }
                    Utilities.UIControlledApplication.DismissDialogBoxes( true, TaskDialogResult.IDOK);
                    uiapp.PostCommand(PostableCommand.PasteFromClipboard);
                }

            });

            // A short pause, only when a temporary view exists, so the posted paste can act before
            // that view is deleted in the next step.
            WorkQueue.Add(uiapp =>
            {
                if (_tempViewId != null)
                {
                    Thread.Sleep(250);
                }
            });

            WorkQueue.Add(uiapp =>
            {
                if (string.IsNullOrWhiteSpace(target.PathName))
                {
                    // embedded mode; active doc is the source doc
                }
                else
                {
                    // open mode

                    // remove the temp view
                    if (_tempViewId != null)
                    {
                        ITransaction t = _revitFactory.NewTransaction(target, "remove temporary view");
                        IFailuresPreprocessor failureSuppresion = _revitFactory.NewFailuresProcessor();
                        IFailureHandlingOptions failureOptions = t.GetFailureHandlingOptions();
                        failureOptions.SetFailuresPreprocessor(failureSuppresion);
                        t.SetFailureHandlingOptions(failureOptions);

                        t.Start();
                        try
                        {
                            target.Delete(_tempViewId);
                            _tempViewId = null;
                            t.Commit();
                        }
                        catch (Exception e)
                        {
                            _exceptionHandler.LogException(e, null, null);
                            t.RollBack();
                        }
                    }

                    // Dialog dismissal is turned off, and the source document is closed without
                    // saving. The rename made in it is therefore not kept in the source file.
                    Utilities.UIControlledApplication.DismissDialogBoxes( false, TaskDialogResult.IDOK);
                    sourceDoc.Close(false);
                }
            });

            // Runs last in every case. It releases the Revit lock, shows an error if any step
            // threw, and deletes the source file whether or not the insert worked.
            WorkQueue.Add(uiapp =>
            {
                // clean up; in embedded mode and after an earlier step threw too
                UnifiClient.UnlockRevit();
                if (WorkQueue.Exception != null)
                {
                    ErrorMessageBox.ShowDialog("There was an error inserting the schedule.", "Cannot Insert Schedule");
                }
                try
                {
                    System.IO.File.Delete(source);
                }
                catch (Exception e)
                {
                    _exceptionHandler.LogException(e, null, null);
                }


            });

            return true;
        }
    }
}
