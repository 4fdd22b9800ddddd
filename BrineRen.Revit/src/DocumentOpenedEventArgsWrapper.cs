using Autodesk.Revit.DB.Events;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
  /// <summary>
  /// Wrapper for the Revit DocumentOpenedEventArgs API
  /// </summary>
  /// <remarks>
  /// This is a wrapper for the Autodesk Revit API located in RevitAPI.dll
  /// </remarks>
  public class DocumentOpenedEventArgsWrapper:RevitAPIPostDocEventArgsWrapper, IDocumentOpenedEventArgs
  {
    // Local instance of a DocumentOpenedEventArgs
    protected DocumentOpenedEventArgs _documentOpenedEventArgs
    {
      get
      {
        return _revitAPIPostDocEventArgs as DocumentOpenedEventArgs;
      }
      set
      {
        _revitAPIPostDocEventArgs = value;
      }
    }

    private bool _disposed = false;

    #region constructors and destructor

    /// <summary>
    /// Initializes a new instance of the DocumentOpenedEventArgs wrapper
    /// </summary>
    public DocumentOpenedEventArgsWrapper( DocumentOpenedEventArgs e)
      : base(e) 
    {
    }

    protected override void Dispose(bool disposing)
    {
      // Guards against repeated disposal before handing off to the base.
      if (!_disposed)
      {
        _disposed = true;
        base.Dispose(disposing);
      }
    }

    #endregion

  }
}
