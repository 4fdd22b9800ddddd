using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using BrineRen.RevitToolbar.DataModels;
using BrineRen.RevitToolbar.Helpers;
using BrineRen.RevitToolbar.Utils;
using BrineRen.RevitToolbar.Views;
using BrineRen.SelroMex.Abstract;
using BrineRen.SelroMex.Enums;
using BrineRen.BraririaCore.Util;

namespace BrineRen.RevitToolbar.Handlers
{
    internal class DraftingViewHandler : BaseHandler
    {
        #region Private Fields

        private readonly IExceptionHandler _exceptionHandler;
        /// <summary>
        /// The temporary drafting view created during Export or Copy. It is kept in a field because
        /// the view is created in one queued step and deleted in a later one, which clears it so a
        /// later run does not delete that id again.
        /// </summary>
        private IElementId _tempViewId;

        #endregion Private Fields

        #region Public Constructors

        public DraftingViewHandler(IRevitFactory revitFactory, IExceptionHandler exceptionHandler) : base(revitFactory)
        {
            _exceptionHandler = exceptionHandler;
        }

        #endregion Public Constructors

        /// <summary>
        /// Goes through project views list and returns the "new" list which is a list of ViewDataModels of type drafting and names that
        /// match an entry in the given list of names, listOfNames
        /// </summary>
        /// <param name="projectViews">ICollection representing all of the following project views of which we narrow the list down
        /// <para/>Note that this is NOT the list of ALL drafting views in the project. This CAN contain non drafting views.
        /// We only filter out DRAFTING VIEWS by matching the names to the names in listOfNames.</param>
        /// <returns>List(ViewDataModel) of drafting views in the Revit project.
        /// Each ViewDataModel in the returned list has a ElementId, name, and IsSelected=false.</returns>
        public List<ViewDataModel> GetAllDraftingViews(List<IViewDrafting> projectViews, string[] listOfNames = null)
        {
            var newList = new List<ViewDataModel>();
            foreach (var view in projectViews)
            {
                // A null listOfNames keeps every non-template view. Matching is by exact,
                // case-sensitive name.
                if (listOfNames != null && !listOfNames.Contains(view.Name)) continue;
                if (view.IsTemplate) continue;
                newList.Add(new ViewDataModel
                {
                    ElementId = view.Id.Value.NarrowId(),
                    IsSelected = false,
                    Name = view.Name,
                    FileType = FileType.VIEW
                });
            }

            // Sorts the list (newList) by name (ascending)
            var returnList = newList.OrderBy(v => v.Name).ToList();
            return returnList;
        }

        /// <summary>
        /// Since Revit native views can only be copied between locally saved Revit projects for some strange reason
        /// we have to do a lot of craziness to a temporary project hidden in the appdata to get views to successfully export/import.
        /// </summary>
        internal void Export(IDocument doc, ViewDataModel viewData, int batchId, Action<string, bool> returnFilename)
        {
            var CleanName = CategoryMap.CleanFileName(viewData.Name);
            var viewPath = Path.Combine(Utilities.TempPath, batchId.ToString(), CleanName + ".rvt");
            var pngPath = Path.Combine(Utilities.TempPath, batchId.ToString(), CleanName + ".png");
            // The exported project is first saved as ".rvt" and renamed to this ".view" path only
            // after the pasted view is found in it. That rename is what the success path hands
            // back to the caller.
            var newTargetDocPath = Path.ChangeExtension(viewPath, "view");
            // This is the per-batch folder. The cleanup step deletes every ".rvt" file in it, not
            // only the one for this view.
            var targetFolder = Directory.GetParent(viewPath).FullName;
            var docActiveView = doc.NewUIDocument().ActiveView as IView;

            // not ideal, but it seems to work, will just close the "source document
            // if we should fail in a way that lets the process complete
            IView sourceDraftingView = null;
            bool copySuccess = false;

            if (!Directory.Exists(Path.GetDirectoryName(viewPath))) Directory.CreateDirectory(Path.GetDirectoryName(viewPath));

            // all the crazy
            Utilities.Shim.SaveImage(doc, viewData.ElementId, pngPath, 1920);

            // Lock the mouse and keyboard
            UnifiClient.LockRevit();

            IDocument targetDoc = null;

            // Every step below runs later, in order, on the queue; Export returns as soon as the
            // steps are queued, so results come back only through returnFilename.
            WorkQueue.Add(uiapp =>
            {
                Debug.WriteLine("Starting 1");
                Utilities.SetForegroundWindowForCurrentProcess();

                // we need to activate the project browser before performing a showcommand error
                var projectBrowser = _revitFactory.NewDockablePane(BuiltInDockablePanes.ProjectBrowser);
                projectBrowser.Show();

                Utilities.Shim.SelectProjectBrowser(doc);

                Debug.WriteLine("Ending 1");
            });

            WorkQueue.Add(uiapp =>
            {
                Debug.WriteLine("Starting 2");
                if (WorkQueue.Exception != null)
                {
                    _exceptionHandler.LogException(WorkQueue.Exception);
                    targetDoc?.Close(false);
                    throw WorkQueue.Exception;
                }

                // do stuff with document
                var selectedId = new List<long>() { viewData.ElementId };

                // the closed active view is a default 3d view. we need a real view (:
                sourceDraftingView = (IView)_revitFactory.NewFilteredElementCollector(doc).OfClass(Utilities.TypeProvider.ViewDraftingType).FirstOrDefault(f => f.Id.Value.NarrowId() == viewData.ElementId);

                // With no showable elements, or with the project browser as the active view, there
                // is no usable view to return to. A temporary drafting view is created to stand in
                // as the view to switch back to.
                if (!HasShowableElements(doc, sourceDraftingView) || docActiveView.ViewType == ViewType.ProjectBrowser)
                {
                    var tempviewTransaction = _revitFactory.NewTransaction(doc, "Create temporary view");
                    var failureHandler = _revitFactory.NewFailuresProcessor();
                    var tempViewFailureOption = tempviewTransaction.GetFailureHandlingOptions();
                    tempViewFailureOption.SetFailuresPreprocessor(failureHandler);
                    tempviewTransaction.SetFailureHandlingOptions(tempViewFailureOption);
                    try
                    {
                        tempviewTransaction.Start();
                        _tempViewId = Utilities.Shim.NewTempDraftingView(doc);
                        // A null id is turned into an exception so that the catch rolls the
                        // transaction back. In that case docActiveView keeps its earlier value.
                        if (_tempViewId == null) throw new NullReferenceException();
                        var tempView = doc.GetElement(_tempViewId) as IView;
                        tempviewTransaction.Commit();
                        docActiveView = tempView;
                    }
                    catch (Exception ex)
                    {
                        _exceptionHandler.LogException(ex);
                        tempviewTransaction.RollBack();
                    }
                }
                else
                {
                    docActiveView = sourceDraftingView;
                }

                // view is selected before copying
                doc.NewUIDocument().SelectElements(selectedId);

                // copy the element to the clipboard
                uiapp.PostCommand(RevitCommandIdAdapter.ViewsCopyToClipboard);

                Debug.WriteLine("Ending 2");
            });

            WorkQueue.Add(uiapp =>
            {
                Debug.WriteLine("Starting 3");
                if (WorkQueue.Exception != null)
                {
                    _exceptionHandler.LogException(WorkQueue.Exception);
                    targetDoc?.Close(false);
                    throw WorkQueue.Exception;
                }

                targetDoc = uiapp.Application.NewProjectDocument(Utilities.TemplatePath);
                // EEEE too lazy, gotta make a new project document :)
                targetDoc.SaveAs(viewPath);
                targetDoc.Close(false);

                // it's only once in a while, but occasionally this dialog box can show
                Utilities.UIControlledApplication.DismissDialogBoxes(true, TaskDialogResult.Ok);

                // Reopening makes the saved file the active document, so that the posted paste
                // below goes into it.
                targetDoc = uiapp.OpenAndActivateDocument(viewPath).Document;

                // seems to trigger the new opened target document Id change the thread that monitors which
                // document ids are currently open and can have dialog boxes dismissed
                Utilities.Shim.SelectProjectBrowser(targetDoc);

                // copy the clipboard contents to the view
                uiapp.PostCommand(RevitCommandIdAdapter.ViewsPaste);
                Debug.WriteLine("Ending 3");
            });

            WorkQueue.Add(uiapp =>
            {
                Debug.WriteLine("Starting 3.5");
                // If the paste left the exported file active, this switches back to the source
                // document's view before checking the result.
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
                Debug.WriteLine("Ending 3.5");
            });

            WorkQueue.Add(uiapp =>
            {
                Debug.WriteLine("Starting 4");
                if (WorkQueue.Exception != null)
                {
                    throw WorkQueue.Exception;
                }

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

                // close the dialog boxes that appear when opening project docs
                Utilities.UIControlledApplication.DismissDialogBoxes(false, TaskDialogResult.Ok);

                try
                {
                    if (targetDoc != null)
                    {
                        var targetDocCollector = _revitFactory.NewFilteredElementCollector(targetDoc);
                        var element = targetDocCollector.OfClass(Utilities.TypeProvider.ViewDraftingType).FirstOrDefault(f => f.Name == viewData.Name);
                        // The export counts as successful only if a drafting view with the same
                        // name as the source exists in the target after the paste. The document is
                        // saved on close before the file is renamed.
                        if (element != null && !element.IsNull)
                        {
                            copySuccess = true;
                            targetDoc.Close(true);
                            File.Move(viewPath, newTargetDocPath);
                            returnFilename(newTargetDocPath, true);
                        }
                        else
                        {
                            targetDoc.Close(false);
                            returnFilename(viewData.Name, false);
                        }
                    }
                    else returnFilename(viewData.Name, false);
                }
                catch (Exception ex)
                {
                    _exceptionHandler.LogException(ex);
                    throw WorkQueue.Exception;
                }
                Debug.WriteLine("Ending 4");
            });

            WorkQueue.Add(uiapp =>
            {
                Debug.WriteLine("Starting 5");
                // This reports a failure only when step 4 did not already report a success.
                if (WorkQueue.Exception != null && !copySuccess)
                {
                    _exceptionHandler.LogException(WorkQueue.Exception);
                    returnFilename(viewData.Name, false);
                    targetDoc?.Close(false);
                }

                // pretty sure this is redundant, but took it out for several months, and that broke shit, so don't touch this
                if (targetDoc != null && copySuccess && !File.Exists(newTargetDocPath))
                {
                    targetDoc.Close(true);
                    File.Move(viewPath, newTargetDocPath);
                    returnFilename(newTargetDocPath, true);
                }

                // delete close and delete the current view if necessary
                if (_tempViewId != null)
                {
                    // Switch away from the temporary view before deleting it, so that the view
                    // being deleted is not the active one.
                    doc.NewUIDocument().ActiveView = sourceDraftingView;
                    var deleteTransaction = _revitFactory.NewTransaction(doc, "remove temporary view");
                    var failureHandler = _revitFactory.NewFailuresProcessor();
                    var failureOption = deleteTransaction.GetFailureHandlingOptions();
                    failureOption.SetFailuresPreprocessor(failureHandler);
                    deleteTransaction.SetFailureHandlingOptions(failureOption);
                    deleteTransaction.Start();
                    // questionable if this works
                    try
                    {
                        doc.Delete(_tempViewId);
                        _tempViewId = null;
                        deleteTransaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        _exceptionHandler.LogException(ex);
                        deleteTransaction.RollBack();
                    }
                }

                var exportFolder = new DirectoryInfo(targetFolder);
                // GetFiles with a three-letter extension pattern can also match longer extensions,
                // so the EndsWith check keeps only files that end exactly in ".rvt". The renamed
                // ".view" export and the ".png" preview are left in place.
                var filesToDelete = exportFolder.GetFiles("*.rvt").Where(f => f.FullName.EndsWith(".rvt")).ToArray();
                foreach (var file in filesToDelete)
                {
                    try
                    {
                        File.Delete(file.FullName);
                    }
                    catch (Exception ex)
                    {
                        _exceptionHandler.LogException(ex);
                    }
                }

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
                Debug.WriteLine("Ending 5");
            });
        }

        /// <summary>
        /// This opens the saved view file, optionally renames the drafting view in it, copies the
        /// view to the clipboard, and pastes it into target. It then deletes the temporary view,
        /// closes the source, and deletes the source file. The work is only queued, so the returned
        /// true says nothing about whether the insert succeeded.
        /// </summary>
        internal bool Copy(IUIApplication uiapplication, string source, IDocument target, string originalViewName, string newViewName)
        {
            IDocument sourceDoc = null;
            var targetDocActiveView = (IView)target.NewUIDocument().ActiveView;
            List<long> elementIds = new List<long>();

            WorkQueue.Add(uiapp =>
            {
                // open source document
                if (string.IsNullOrWhiteSpace(target.PathName))
                    return;
                sourceDoc = uiapplication.OpenAndActivateDocument(source).Document;
            });

            WorkQueue.Add(uiApp =>
            {
                var collector = _revitFactory.NewFilteredElementCollector(sourceDoc).OfClass(Utilities.TypeProvider.ViewDraftingType);
                // Only the first drafting view with the exact original name is taken. If no view
                // matches, elementIds stays empty and nothing is selected for the copy.
                var element = collector.FirstOrDefault(x => x.Name == originalViewName);
                if (element == null)
                    return;
                var item = element.Id;
                elementIds.Add(item.Value);
            });

            // The rename is done in the source document before copying, so the pasted view arrives
            // in target under the new name. A null or unchanged name skips this step.
            if (newViewName != null && newViewName != originalViewName)
            {
                WorkQueue.Add(uiapp =>
                {
                    foreach(var elementId in elementIds)
                    {
                        var element = sourceDoc.GetElement(elementId);
                        if (element == null)
                            continue;
                        var renameTransaction = _revitFactory.NewTransaction(sourceDoc, "Rename Drafting View Type");
                        var failureHandler = _revitFactory.NewFailuresProcessor();
                        var failureOption = renameTransaction.GetFailureHandlingOptions();
                        failureOption.SetFailuresPreprocessor(failureHandler);
                        renameTransaction.SetFailureHandlingOptions(failureOption);
                        renameTransaction.Start();
                        try
                        {
                            element.Name = newViewName;
                            renameTransaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            _exceptionHandler.LogException(ex);
                            renameTransaction.RollBack();
                        }
                    }
                });
            }

            WorkQueue.Add(uiApp =>
            {
                UnifiClient.LockRevit();
                var projectBrowser = _revitFactory.NewDockablePane(BuiltInDockablePanes.ProjectBrowser);
                projectBrowser.Show();
                Utilities.Shim.SelectProjectBrowser(sourceDoc);
            });

            WorkQueue.Add(uiapp =>
            {
                if (WorkQueue.Exception != null)
                {
                    _exceptionHandler.LogException(WorkQueue.Exception);
                    sourceDoc?.Close(false);
                    throw WorkQueue.Exception;
                }

                // do stuff with document
                if (string.IsNullOrWhiteSpace(target.PathName)) return;
                UnifiClient.LockRevit();
                sourceDoc.NewUIDocument().SelectElements(elementIds);

                // copy the selected view to the clipboard
                uiapp.PostCommand(RevitCommandIdAdapter.ViewsCopyToClipboard);
            });

            WorkQueue.Add(uiapp =>
            {
                if (string.IsNullOrWhiteSpace(target.PathName)) return;
                UnifiClient.LockRevit();

                // A schedule, a view with nothing showable, or the project browser cannot take the
                // paste. A temporary drafting view is made active instead.
                if (targetDocActiveView is IViewSchedule || !HasShowableElements(target, targetDocActiveView) || targetDocActiveView.ViewType == ViewType.ProjectBrowser)
                {
                    var tempviewTransaction = _revitFactory.NewTransaction(target, "Create temporary view");
                    var failureHandler = _revitFactory.NewFailuresProcessor();
                    var failureOptions = tempviewTransaction.GetFailureHandlingOptions();
                    failureOptions.SetFailuresPreprocessor(failureHandler);
                    tempviewTransaction.SetFailureHandlingOptions(failureOptions);
                    try
                    {
                        tempviewTransaction.Start();
                        _tempViewId = Utilities.Shim.NewTempDraftingView(target);
                        if (_tempViewId == null) throw new NullReferenceException();
                        var tempView = target.GetElement(_tempViewId) as IView;
                        tempviewTransaction.Commit();
                        targetDocActiveView = tempView;
                    }
                    catch (Exception ex)
                    {
                        _exceptionHandler.LogException(ex);
                        tempviewTransaction.RollBack();
                    }
                }
                try
                {
                    ViewSwitcher.SwitchViews(_revitFactory, uiapp, target, targetDocActiveView);
                }
                catch
                {
                    throw WorkQueue.Exception;
                }

                // it's only once in a while, but occasionally this dialog box can show
                Utilities.UIControlledApplication.DismissDialogBoxes(true, TaskDialogResult.Ok);

                // copy the clipboard contents to the view
                uiapp.PostCommand(RevitCommandIdAdapter.ViewsPaste);
                Debug.WriteLine("Just did the paste... ");
            });

            WorkQueue.Add(uiapp =>
            {
                if (string.IsNullOrWhiteSpace(target.PathName)) return;
                // delete close and delete the current view if necessary
                if (_tempViewId != null)
                {
                    var deleteTransaction = _revitFactory.NewTransaction(target, "remove temporary view");
                    var failureHandler = _revitFactory.NewFailuresProcessor();
                    var failureOption = deleteTransaction.GetFailureHandlingOptions();
                    failureOption.SetFailuresPreprocessor(failureHandler);
                    deleteTransaction.SetFailureHandlingOptions(failureOption);
                    deleteTransaction.Start();
                    // questionable if this works
                    try
                    {
                        target.Delete(_tempViewId);
                        _tempViewId = null;
                        deleteTransaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        _exceptionHandler.LogException(ex);
                        deleteTransaction.RollBack();
                    }
                }
                Utilities.UIControlledApplication.DismissDialogBoxes(false, TaskDialogResult.Ok);
                // The source is closed without saving, so the rename never reaches the file on
                // disk; that file is deleted in the next step anyway.
                sourceDoc.Close(false);
            });

            WorkQueue.Add(uiapp =>
            {
                // This releases the lock taken with LockRevit in the earlier steps, also when the
                // target is unsaved or an earlier step threw.
                UnifiClient.UnlockRevit();
                if (WorkQueue.Exception != null)
                {
                    ErrorMessageBox.ShowDialog("There was an error inserting the drafting view.", "Cannot Insert Drafting View");
                }
                try
                {
                    // The source file is deleted even on error, so a failed insert cannot be
                    // retried from the same file.
                    File.Delete(source);
                }
                catch (Exception ex)
                {
                    _exceptionHandler.LogException(ex);
                }
            });

            return true;
        }
    }
}
