/*
 * Wraps Revit's DocumentOpenedEventArgs on top of the post-document event base wrapper, adding
 * only a typed accessor and a guarded Dispose.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class DocumentOpenedEventArgsWrapper : RevitAPIPostDocEventArgsWrapper, BrineRen.RevitCommon.IDocumentOpenedEventArgs
    {
        private bool _disposed=false;

        protected Autodesk.Revit.DB.Events.DocumentOpenedEventArgs _documentOpenedEventArgs
        {
            get { return _revitAPIPostDocEventArgs as Autodesk.Revit.DB.Events.DocumentOpenedEventArgs; }
            set { _revitAPIPostDocEventArgs = value; }
        }
        public DocumentOpenedEventArgsWrapper(Autodesk.Revit.DB.Events.DocumentOpenedEventArgs e) : base(e) { }

        protected override void Dispose(bool disposing)
        {
            // Returns early on repeat calls, so base.Dispose is reached at most once from here.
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
