/*
 * Wraps Revit's DocumentClosingEventArgs, stored in the pre-document event base wrapper's field,
 * and adds the closing document's numeric id.
 */
namespace BrineRen.Revit
{
    public class DocumentClosingEventArgsWrapper : RevitAPIPreDocEventArgsWrapper, BrineRen.RevitCommon.IDocumentClosingEventArgs
    {
        private bool _disposed=false;

        protected Autodesk.Revit.DB.Events.DocumentClosingEventArgs _documentClosingEventArgs
        {
            get { return _revitAPIPreDocEventArgs as Autodesk.Revit.DB.Events.DocumentClosingEventArgs; }
            set { _revitAPIPreDocEventArgs = value; }
        }
        public DocumentClosingEventArgsWrapper(Autodesk.Revit.DB.Events.DocumentClosingEventArgs e) : base(e) { }

        protected override void Dispose(bool disposing)
        {
            // Guards against repeat disposal; the flag is set before delegating, so base.Dispose
            // runs at most once through this override.
            if (_disposed)
            {
                return;
            }
            // set our disposed flag and allow disposal of managed and unmanaged objects, base class included
            _disposed = true;
            base.Dispose(disposing);
        }

        public int DocumentId
        {
            get
            {
                return _documentClosingEventArgs.DocumentId;
            }
        }
    }
}
