/*
 * Wraps Revit's DocumentSavedEventArgs in the same way as the opened-event wrapper;
 * _documentSavedEventArgs casts the base field back and gives null if it holds another args type.
 */
namespace BrineRen.Revit
{
    public class DocumentSavedEventArgsWrapper : RevitAPIPostDocEventArgsWrapper, BrineRen.RevitCommon.IDocumentSavedEventArgs
    {
        private bool _disposed=false;

        protected Autodesk.Revit.DB.Events.DocumentSavedEventArgs _documentSavedEventArgs
        {
            get { return _revitAPIPostDocEventArgs as Autodesk.Revit.DB.Events.DocumentSavedEventArgs; }
            set { _revitAPIPostDocEventArgs = value; }
        }
        public DocumentSavedEventArgsWrapper(Autodesk.Revit.DB.Events.DocumentSavedEventArgs e) : base(e) { }

        protected override void Dispose(bool disposing)
        {
            // The first call sets the flag and delegates to the base; later calls stop here.
            if (_disposed)
            {
                return;
            }
            // set our disposed flag and allow disposal of managed and unmanaged objects, base class included
            _disposed = true;
            base.Dispose(disposing);
        }
    }
}
