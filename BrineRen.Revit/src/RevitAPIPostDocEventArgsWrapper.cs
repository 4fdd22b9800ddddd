/*
 * Adds the document to post-event arguments and wraps it anew on every read. Its Dispose override
 * sets its own flag and then chains down, until the base wrapper disposes the Revit arguments
 * once.
 */
using Autodesk.Revit.DB.Events;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class RevitAPIPostDocEventArgsWrapper : RevitAPIPostEventArgsWrapper, IRevitAPIPostDocEventArgs
    {
        protected RevitAPIPostDocEventArgs _revitAPIPostDocEventArgs { get => _revitAPIPostEventArgs as RevitAPIPostDocEventArgs; set => _revitAPIPostEventArgs = value; }


        public RevitAPIPostDocEventArgsWrapper(RevitAPIPostDocEventArgs e) : base(e)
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

        /// <summary>
        /// A new DocumentWrapper is built on every access, so repeated reads give distinct wrapper
        /// objects.
        /// </summary>
        public IDocument Document => new DocumentWrapper(_revitAPIPostDocEventArgs.Document);
    }
}
