/*
 * Static helpers that copy elements between Revit documents or views through the IRevitFactory
 * abstraction, bring a document forward by selecting and showing its elements, and copy a sheet
 * into another document. The copy overloads share one pattern: when no options are given, they
 * build CopyPasteOptions with a DuplicateTypesHandler, copy with an identity transform, and turn
 * any exception into a null result. CopySheet temporarily deletes the sheet's viewports inside a
 * source transaction that is always rolled back, so only the sheet and its other owned elements
 * reach the target.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using BrineRen.RevitToolbar.Handlers;
using BrineRen.RevitToolbar.Utils;


namespace BrineRen.RevitToolbar.Exporters
{
    public static class ExportUtils
    {
        /// <summary>
        /// Converts each raw id to an element id and returns the new ids in the target document, or
        /// null if anything in the copy throws, so callers must check for null.
        /// </summary>
        public static ICollection<IElementId> CopyElementToProject(IRevitFactory revit, IDocument sourceDoc, IEnumerable<long> list, IDocument targetDoc, ICopyPasteOptions options)
        {
            try
            {
                var copyPasteOptions = options;
                if (copyPasteOptions == null)
                {
                    copyPasteOptions = revit.NewCopyPasteOptions();
                    copyPasteOptions.SetDuplicateTypeNamesHandler(new DuplicateTypesHandler());
                }

                return revit.ElementTransformUtils.CopyElements(
                    sourceDoc,
                    list.Select(x => revit.NewElementId(x)).ToList(),
                    targetDoc,
                    revit.Transform.Identity,
                    copyPasteOptions).ToList();
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Adds every type (symbol) of each family in the list, so a family is copied with its
        /// types. For example, [5] where 5 is a family with symbols 6 and 7 becomes [5, 6, 7].
        /// Passing null options means the duplicate-type handler is always installed.
        /// </summary>
        public static ICollection<IElementId> CopyElementToProject(IRevitFactory revit, IDocument sourceDoc, List<long> list, IDocument targetDoc)
        {
            var mutableList = new List<long>(list);
            mutableList.AddRange(list.Select(x => sourceDoc.GetElement(x))
                .OfType<IFamily>()
                .SelectMany(fam => fam.Symbols)
                .Select(s => s.Id.Value));
            return CopyElementToProject(revit, sourceDoc, mutableList, targetDoc, null);
        }
        /// <summary>
        /// View-to-view form of the copy, used for view-specific elements; it has the same
        /// null-options default and returns null on failure.
        /// </summary>
        public static ICollection<IElementId> CopyElementToProject(IRevitFactory revit, IView oldView, IEnumerable<long> list, IView newView, ICopyPasteOptions options)
        {
            try
            {
                var copyPasteOptions = options;
                if (copyPasteOptions == null)
                {
                    copyPasteOptions = revit.NewCopyPasteOptions();
                    copyPasteOptions.SetDuplicateTypeNamesHandler(new DuplicateTypesHandler());
                }
                return revit.ElementTransformUtils.CopyElements(
                    oldView,
                    list.Select(revit.NewElementId).ToList(),
                    newView,
                    revit.Transform.Identity,
                    copyPasteOptions).ToList();
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// All selection, showing and refreshing happens inside one transaction on the given
        /// document, which is committed at the end.
        /// </summary>
        public static void SwitchToDocumentByShowingElement(IRevitFactory revit, IDocument document, IView activeView = null)
        {
            using (var transaction = revit.NewTransaction(document, "Switch to document by showing elements"))
            {
                transaction.Start();
                var uiDoc = document.NewUIDocument();
                
                var listofIds = new List<long>();

                // Elements are taken from a collector scoped to the given view when that view is
                // usable; otherwise the first view the collector finds in the document is used.
                if (activeView != null && activeView.IsNull == false && activeView.Id != null)
                {
                    listofIds = revit.NewFilteredElementCollector(document, activeView.Id)
                        .WhereElementIsNotElementType()
                        .ToElementIds()
                        .Select(x => x.Value)
                        .ToList();
                }
                else
                {
                    var newView =
                        revit.NewFilteredElementCollector(document)
                            .OfClass(revit.TypeProvider.View)
                            .Cast<IView>()
                            .FirstOrDefault();

                    listofIds = revit.NewFilteredElementCollector(document, newView.Id)
                        .WhereElementIsNotElementType()
                        .ToElementIds()
                        .Select(x => x.Value)
                        .ToList();
                }
                // Dialog boxes are auto-cancelled while elements are selected and shown, and this
                // is switched off again only after the commit.
                Utilities.UIControlledApplication.DismissDialogBoxes(true, TaskDialogResult.IdCancel);
                uiDoc.SelectElements(listofIds);
                uiDoc.ShowElements(listofIds);
                uiDoc.RefreshActiveView();

                transaction.Commit();
                Utilities.UIControlledApplication.DismissDialogBoxes(false, TaskDialogResult.IdCancel);

            }
           
        }
        /// <summary>
        /// Returns false after showing an error when the id is not a sheet, and true in every other
        /// case that returns, even if copying the sheet's annotations failed.
        /// </summary>
        public static bool CopySheet(IRevitFactory revit, IDocument sourceDoc, long elementId, IDocument targetDoc, bool useTransaction = true)
        {
            var id = revit.NewElementId(elementId);
            
            var activeViewSheet = sourceDoc.GetElement(id) as IViewSheet;

            if (activeViewSheet == null)
            {
                revit.TaskDialog.Show("Error", "Active view must be a sheet.");
                return false;
            }

            var ids = new Collection<IElementId> {activeViewSheet.Id};

            var nonViewPortElements = new Collection<IElementId> ();
            
            // Gathers the sheet's owned elements except viewports, so annotations and similar
            // items can be copied onto the new sheet afterwards.
            foreach (var e in revit.NewFilteredElementCollector(sourceDoc).OwnedByView(id))
            {
                if (e is IViewport)
                    continue;
                nonViewPortElements.Add(e.Id);
            }

            
            // This transaction only serves the temporary deletion; it is rolled back below, so the
            // source document keeps its viewports.
            using (var transaction = revit.NewTransaction(sourceDoc, "Delete Viewports"))
            {
                transaction.Start();

                // Only viewports whose SheetId matches this sheet are deleted, so the sheet is
                // copied without its placed views.
                IList<IViewport> viewportCol = revit.NewFilteredElementCollector(sourceDoc).OfClass(revit.TypeProvider.Viewport).Cast<IViewport>().Where(q => q.SheetId.Value == activeViewSheet.Id.Value).ToList();
                
                foreach (IViewport eachViewport in viewportCol)
                    sourceDoc.Delete(eachViewport.Id);

                ITransaction copyTransaction = null;
                // When useTransaction is false, no target transaction is opened here, so the copy
                // relies on one the caller already holds on the target document.
                if (useTransaction)
                {
                    copyTransaction = revit.NewTransaction(targetDoc, "Copy View Template");
                    copyTransaction.Start();
                }
                
                var copyNewSheet = 
                    
                    targetDoc.GetElement(
                        revit.ElementTransformUtils.CopyElements(sourceDoc, ids, targetDoc,
                            revit.Transform.Identity,
                            revit.NewCopyPasteOptions()).First()) as IViewSheet;

                try
                {
                    // Owned elements are copied view-to-view onto the new sheet; any failure here
                    // is ignored and the sheet copy still stands.
                    revit.ElementTransformUtils.CopyElements(activeViewSheet, nonViewPortElements, copyNewSheet,
                        revit.Transform.Identity, revit.NewCopyPasteOptions());
                }
                catch
                {
                }

                if (useTransaction)
                {
                    if (copyTransaction != null)
                        copyTransaction.Commit();
                }

                // Rolling back restores the deleted viewports in the source after the target side
                // has been committed.
                transaction.RollBack();
            }

            return true;
        }
    }
}
