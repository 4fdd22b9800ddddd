/*
 * Wraps a Revit ExternalEvent for raising, pending checks and disposal. It also acts as a factory
 * whose Create builds new wrapped events from RevitCommon handlers.
 */
using Autodesk.Revit.UI;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ExternalEventWrapper : IExternalEvent, IStaticExternalEvent
    {
        private ExternalEvent _externalEvent;

        public ExternalEventWrapper(ExternalEvent externalEvent)
        {
            _externalEvent = externalEvent;
        }

        public RevitCommon.ExternalEventRequest Raise()
        {
            // Revit's request result is cast by numeric value to the RevitCommon enum.
            return (RevitCommon.ExternalEventRequest)_externalEvent.Raise();
        }

        public bool IsPending => _externalEvent.IsPending;

        /// <summary>
        /// A second call finds _externalEvent null and does nothing. After disposal WrappedValue is
        /// null.
        /// </summary>
        public void Dispose()
        {
            _externalEvent?.Dispose();
            _externalEvent = null;
        }

        public ExternalEvent WrappedValue => _externalEvent;
        /// <summary>
        /// Uses no instance state, so it can be called on any instance. The handler is adapted
        /// through ExternalEventHandlerWrapper before Revit creates the event.
        /// </summary>
        public IExternalEvent Create(RevitCommon.IExternalEventHandler handler)
        {
            return new ExternalEventWrapper(ExternalEvent.Create(new ExternalEventHandlerWrapper(handler)));
        }
    }
}
