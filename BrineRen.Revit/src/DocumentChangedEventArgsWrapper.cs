/*
 * Wraps Revit's DocumentChangedEventArgs, reached through the base class's _revitAPIEventArgs
 * field by an as cast. Each element id set is converted into a new list of ElementIdWrapper, so
 * every call returns a fresh list. The undo operation is passed on as a RevitCommon enum by
 * numeric cast. Disposal is guarded by a local flag before it defers to the base.
 */
using Autodesk.Revit.DB.Events;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using System.Collections.Generic;
using System.Linq;

namespace BrineRen.Revit
{
  /// <summary>
  /// Wrapper for the Revit DocumentChangedEventArgs API
  /// </summary>
  /// <remarks>
  /// This is a wrapper for the Autodesk Revit API located in RevitAPI.dll
  /// </remarks>
  public class DocumentChangedEventArgsWrapper:RevitAPIEventArgsWrapper, IDocumentChangedEventArgs
  {
    // Local instance of a DocumentChangedEventArgs
    protected DocumentChangedEventArgs _documentChangedEventArgs
    {
      get
      {
        return _revitAPIEventArgs as DocumentChangedEventArgs;
      }
      set
      {
        _revitAPIEventArgs = value;
      }
    }

    private bool _disposed = false;

    #region constructors and destructor
    public DocumentChangedEventArgsWrapper(DocumentChangedEventArgs e)
      : base(e)
    {
    }

    #endregion

    public BrineRen.RevitCommon.Enums.UndoOperation Operation
    {
      get
      {
        return (BrineRen.RevitCommon.Enums.UndoOperation)_documentChangedEventArgs.Operation;
      }
    }



    public ICollection<IElementId> GetAddedElementIds()
    {
      // Select wraps each Revit ElementId, Cast widens each wrapper to IElementId, and ToList
      // materializes the result into a list owned by the caller.
      return _documentChangedEventArgs.GetAddedElementIds().Select((eid) => { return new ElementIdWrapper(eid); }).Cast<IElementId>().ToList();
    }

    public ICollection<IElementId> GetDeletedElementIds()
    {
      return _documentChangedEventArgs.GetDeletedElementIds().Select((eid) => { return new ElementIdWrapper(eid); }).Cast<IElementId>().ToList();
    }

    public IDocument GetDocument()
    {
      return new DocumentWrapper(_documentChangedEventArgs.GetDocument());
    }

    public ICollection<IElementId> GetModifiedElementIds()
    {
      return _documentChangedEventArgs.GetModifiedElementIds().Select((eid) => { return new ElementIdWrapper(eid); }).Cast<IElementId>().ToList();
    }

    public IList<string> GetTransactionNames()
    {
      // Unlike the id getters, this returns the transaction names from Revit without any
      // conversion.
      return _documentChangedEventArgs.GetTransactionNames();
    }

    protected override void Dispose(bool disposing)
    {
      // The flag ensures that repeated Dispose calls reach the base only once.
      if (!_disposed)
      {
        _disposed = true;
        base.Dispose(disposing);
      }
    }
  }
}
