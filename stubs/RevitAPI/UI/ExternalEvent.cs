// Stand-in for the Revit API (host program, not rebuilt): external events. Raise marks the event
// pending; the host runs pending events on its next idle tick (UIApplication.RaiseIdling).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.UI
{
    public enum ExternalEventRequest { Accepted = 0, Pending = 1, Denied = 2 }

    public partial interface IExternalEventHandler
    {
        void Execute(UIApplication app);
        string GetName();
    }

    public partial class ExternalEvent : IDisposable
    {
        private static readonly List<ExternalEvent> Raised = new List<ExternalEvent>();
        private IExternalEventHandler _handler;

        private ExternalEvent(IExternalEventHandler handler) { _handler = handler; }

        public static ExternalEvent Create(IExternalEventHandler handler)
        {
            if (handler == null) throw new ArgumentNullException(nameof(handler));
            return new ExternalEvent(handler);
        }

        public bool IsPending { get { lock (Raised) return Raised.Contains(this); } }

        public ExternalEventRequest Raise()
        {
            if (_handler == null) return ExternalEventRequest.Denied;
            lock (Raised)
            {
                if (Raised.Contains(this)) return ExternalEventRequest.Pending;
                Raised.Add(this);
            }
            return ExternalEventRequest.Accepted;
        }

        public void Dispose()
        {
            lock (Raised) Raised.Remove(this);
            _handler = null;
        }

        /// <summary>Runs every raised event's handler once (host runner side, called on idle).</summary>
        public static int RunPending(UIApplication app) => RunPending(app, true);

        internal static int RunPending(UIApplication app, bool execute)
        {
            List<ExternalEvent> due;
            lock (Raised) { due = Raised.ToList(); Raised.Clear(); }
            if (execute) foreach (var e in due) e._handler?.Execute(app);
            return due.Count;
        }
    }
}
