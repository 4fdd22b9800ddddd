using Autodesk.Revit.DB.Events;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
  /// <summary>
  /// Wrapper for the Revit DocumentSavedEventArgs API
  /// </summary>
  /// <remarks>
  /// This is a wrapper for the Autodesk Revit API located in RevitAPI.dll
  /// </remarks>
  public class DocumentSavedEventArgsWrapper:RevitAPIPostDocEventArgsWrapper, IDocumentSavedEventArgs
  {
    // Local instance of a DocumentSavedEventArgs
    protected DocumentSavedEventArgs _documentSavedEventArgs
    {
      get
      {
        return _revitAPIPostDocEventArgs as DocumentSavedEventArgs;
      }
      set
      {
        _revitAPIPostDocEventArgs = value;
      }
    }

    private bool _disposed = false;

    #region constructors and destructor

    /// <summary>
    /// Initializes a new instance of the DocumentSavedEventArgs wrapper
    /// </summary>
    public DocumentSavedEventArgsWrapper(DocumentSavedEventArgs e) : base(e) 
    {
      
    }

    
    protected override void Dispose(bool disposing)
    {
      // Disposes the base once, however many times Dispose is called.
      if (!_disposed)
      {
        _disposed = true;
        base.Dispose(disposing);
      }
    }

    #endregion

  }
}
