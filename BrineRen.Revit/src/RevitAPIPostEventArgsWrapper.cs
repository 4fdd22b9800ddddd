/*
 * Middle layer for post-event arguments that exposes the event status and passes disposal on to
 * the base wrapper. The typed property recasts the base field, so the stored arguments must really
 * be post-event arguments.
 */
using Autodesk.Revit.DB.Events;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class RevitAPIPostEventArgsWrapper : RevitAPIEventArgsWrapper, IRevitAPIPostEventArgs
    {
        protected RevitAPIPostEventArgs _revitAPIPostEventArgs { get => _revitAPIEventArgs as RevitAPIPostEventArgs; set => _revitAPIEventArgs = value; }


        public RevitAPIPostEventArgsWrapper(RevitAPIPostEventArgs e) : base(e)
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
        /// The status is cast by numeric value, so the two status enums must line up.
        /// </summary>
        public BrineRen.RevitCommon.RevitAPIEventStatus Status => (BrineRen.RevitCommon.RevitAPIEventStatus)_revitAPIPostEventArgs.Status;
    }
}
