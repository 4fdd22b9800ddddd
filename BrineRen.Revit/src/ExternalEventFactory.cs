/*
 * Wraps a RevitCommon handler in an external event through a fresh RevitFactory's ExternalEvent
 * member.
 */
using Autodesk.Revit.UI;
using BrineRen.RevitCommon;
using IExternalEventHandler = BrineRen.RevitCommon.IExternalEventHandler;

namespace BrineRen.Revit
{
    public class ExternalEventFactory : IExternalEventFactory
    {
        public IExternalEvent Create(IExternalEventHandler handler)
        {
            return new RevitFactory().ExternalEvent.Create(handler);
        }
    }
}
