using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using BrineRen.RevitToolbar.DataModels;
using BrineRen.RevitToolbar.Exporters;
using BrineRen.RevitToolbar.Utils;
using BrineRen.BraririaCore.Util;
using BrineRen.SelroMex.Abstract;
using BrineRen.SelroMex.Enums;

namespace BrineRen.RevitToolbar.Handlers
{
    /// <summary>
    /// Lists sheets and exports one sheet, with what is drawn on it but without its viewports,
    /// into a project of its own.
    /// </summary>
    internal class SheetHandler : BaseHandler
    {
        /// <summary>
        /// Views that can't travel with a sheet; a sheet showing one of them is not exportable.
        /// </summary>
        private static readonly ViewType[] ModelViewTypes =
            { ViewType.FloorPlan, ViewType.CeilingPlan, ViewType.ThreeD, ViewType.Section, ViewType.Legend };

        private readonly IExceptionHandler _exceptionHandler;

        public SheetHandler(IRevitFactory revitFactory, IExceptionHandler exceptionHandler) : base(revitFactory)
        {
            _exceptionHandler = exceptionHandler;
        }

        public List<SheetDataModel> GetAllSheets(List<IViewSheet> projectSheets)
        {
            // Sorting is by SheetNumber as text, so "A10" comes before "A9".
            return projectSheets.Select(s => new SheetDataModel
            {
                ElementId = Utilities.NarrowId(s.Id.Value),
                Name = s.Name,
                SheetNumber = s.SheetNumber,
                IsPlaceholder = s.IsPlaceholder,
                Exportable = s.GetAllPlacedViews().All(v => !ModelViewTypes.Contains(((IView)s.Document.GetElement(v)).ViewType)),
                FileType = FileType.RVTSHEET
            }).OrderBy(s => s.SheetNumber).ToList();
        }

        /// <summary>
        /// Queues the export; returnFilename gets the .rvtsheet path and true, or the sheet name
        /// and false.
        /// </summary>
        internal void Export(IUIApplication uiApp, IDocument doc, SheetDataModel sheet, int batchId, Action<string, bool> returnFilename)
        {
            // The work runs later from the queue, using the uiApp and doc captured here.
            WorkQueue.Add(uiapp =>
            {
                // The name follows the pattern "SheetNumber - Name".rvt inside the batch folder,
                // so the same sheet exported twice in a batch replaces the earlier file.
                var path = Path.Combine(Utilities.TempPath, batchId.ToString(), CategoryMap.CleanFileName(sheet.SheetNumber + " - " + sheet.Name) + ".rvt");
                IDocument targetDoc = null;
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    targetDoc = uiApp.Application.NewProjectDocument(Utilities.TemplatePath);
                    // When the copy fails, the new document is closed unsaved, and the sheet name
                    // is reported with false.
                    if (!ExportUtils.CopySheet(_revitFactory, doc, sheet.ElementId, targetDoc))
                    {
                        targetDoc.Close(false);
                        returnFilename(sheet.Name, false);
                        return;
                    }

                    targetDoc.SaveAs(path);
                    targetDoc.Close(false);
                    var sheetPath = Path.ChangeExtension(path, "rvtsheet");
                    // File.Move doesn't overwrite, so a leftover .rvtsheet is deleted first.
                    if (File.Exists(sheetPath)) File.Delete(sheetPath);
                    File.Move(path, sheetPath);
                    returnFilename(sheetPath, true);
                }
                catch (Exception ex)
                {
                    // Errors are logged, not rethrown; targetDoc is null when creating the
                    // document itself failed.
                    _exceptionHandler.LogException(ex);
                    targetDoc?.Close(false);
                    returnFilename(sheet.Name, false);
                }
            });
        }
    }
}
