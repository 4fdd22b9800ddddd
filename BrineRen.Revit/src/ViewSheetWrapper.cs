/*
 * Adapts a Revit ViewSheet to IViewSheet, keeping the typed sheet alongside what the ViewWrapper
 * base holds. Id collections come back as new lists of ElementIdWrapper, so editing them leaves
 * the sheet untouched. Incoming ids and documents are cast to the concrete wrappers to reach
 * WrappedValue, so any other implementation raises InvalidCastException.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using BrineRen.Revit;
using BrineRen.RevitCommon;

public class ViewSheetWrapper : ViewWrapper, IViewSheet
{
    private readonly ViewSheet _viewSheet;

    public ViewSheetWrapper(ViewSheet sheet) : base(sheet)
    {
        _viewSheet = sheet;
    }

    public ICollection<IElementId> GetAllPlacedViews()
    {
        return _viewSheet.GetAllPlacedViews().ToList().Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
    }

    public ICollection<IElementId> GetAdditionalRevisionIds()
    {
        return _viewSheet.GetAdditionalRevisionIds().Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
    }

    public IList<IElementId> GetAllRevisionIds()
    {
        return _viewSheet.GetAllRevisionIds().Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
    }

    public ICollection<IElementId> GetAllViewports()
    {
        return _viewSheet.GetAllViewports().Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
    }

    public string GetRevisionCloudNumberOnSheet(IElementId revisionCloudId)
    {
        return _viewSheet.GetRevisionCloudNumberOnSheet(((ElementIdWrapper)revisionCloudId).WrappedValue);
    }

    public string GetRevisionNumberOnSheet(IElementId revisionId)
    {
        return _viewSheet.GetRevisionNumberOnSheet(((ElementIdWrapper)revisionId).WrappedValue);
    }

    public bool IsPlaceholder => _viewSheet.IsPlaceholder;

    public string SheetNumber
    {
        get => _viewSheet.SheetNumber;
        // Writes straight to the Revit element, so under the Revit API it needs an open
        // transaction.
        set => _viewSheet.SheetNumber = value;
    }

    /// <summary>
    /// Uses only its arguments and not this sheet, so any ViewSheetWrapper instance can act as the
    /// creator. The result wraps the newly created sheet.
    /// </summary>
    public IViewSheet Create(IDocument document, IElementId titleBlockTypeId)
    {
        var sheet = ViewSheet.Create(((DocumentWrapper)document).WrappedValue, ((ElementIdWrapper)titleBlockTypeId).WrappedValue);
        return new ViewSheetWrapper(sheet);
    }

    public IViewSheet CreatePlaceholder(IDocument doc)
    {
        return new ViewSheetWrapper(ViewSheet.CreatePlaceholder(((DocumentWrapper)doc).WrappedValue));
    }
}
