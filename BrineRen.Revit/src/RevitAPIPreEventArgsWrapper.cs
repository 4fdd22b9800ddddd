/*
 * Middle layer for pre-event arguments that lets a handler cancel the pending operation. Disposal
 * is chained to the base wrapper.
 */
using Autodesk.Revit.DB.Events;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class RevitAPIPreEventArgsWrapper : RevitAPIEventArgsWrapper, IRevitAPIPreEventArgs
    {
        protected RevitAPIPreEventArgs _revitAPIPreEventArgs { get => _revitAPIEventArgs as RevitAPIPreEventArgs; set => _revitAPIEventArgs = value; }


        public RevitAPIPreEventArgsWrapper(RevitAPIPreEventArgs e) : base(e)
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
        /// Forwards straight to the wrapped arguments. Cancellable from the base wrapper tells
        /// whether this event can be cancelled.
        /// </summary>
        public void Cancel() => _revitAPIPreEventArgs.Cancel();
    }
}
