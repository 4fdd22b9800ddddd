using Autodesk.Revit.DB.Events;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
  /// <summary>
  /// Wrapper for the Revit DocumentClosingEventArgs API
  /// </summary>
  /// <remarks>
  /// This is a wrapper for the Autodesk Revit API located in RevitAPI.dll
  /// </remarks>
  public class DocumentClosingEventArgsWrapper : RevitAPIPreDocEventArgsWrapper, IDocumentClosingEventArgs
  {
    // Local instance of a DocumentClosingEventArgs
    protected DocumentClosingEventArgs _documentClosingEventArgs
    {
      get
      {
        return _revitAPIPreDocEventArgs as DocumentClosingEventArgs;
      }
      set
      {
        _revitAPIPreDocEventArgs = value;
      }
    }

    private bool _disposed = false;

    #region constructors and destructor

    /// <summary>
    /// Initializes a new instance of the DocumentClosingEventArgs wrapper
    /// </summary>
    public DocumentClosingEventArgsWrapper(DocumentClosingEventArgs e)
      : base(e)
    {
    }

    protected override void Dispose(bool disposing)
    {
      // The flag ensures base disposal runs once even if Dispose is called again.
      if (!_disposed)
      {
        _disposed = true;
        base.Dispose(disposing);
      }
    }

    #endregion

    public int DocumentId
    {
      // The id is an integer handle for the closing document, not an element id.
      get { return _documentClosingEventArgs.DocumentId; }
    }
  }
}
