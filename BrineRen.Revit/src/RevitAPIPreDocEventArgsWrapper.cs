/*
 * Adds the document to pre-event arguments and builds a new DocumentWrapper each time the document
 * is read. Disposal marks this level done and then passes through the pre-event and base wrappers,
 * where the Revit arguments are disposed.
 */
using Autodesk.Revit.DB.Events;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class RevitAPIPreDocEventArgsWrapper : RevitAPIPreEventArgsWrapper, IRevitAPIPreDocEventArgs
    {
        protected RevitAPIPreDocEventArgs _revitAPIPreDocEventArgs { get => _revitAPIPreEventArgs as RevitAPIPreDocEventArgs; set => _revitAPIPreEventArgs = value; }


        public RevitAPIPreDocEventArgsWrapper(RevitAPIPreDocEventArgs e) : base(e)
        {
        }

        private bool _disposed = false;


        protected override void Dispose(bool disposing)
        {
            if (_disposed)
                return;

            _disposed = true;

            base.Dispose(disposing);
        }

        public IDocument Document => new DocumentWrapper(_revitAPIPreDocEventArgs.Document);
    }
}
