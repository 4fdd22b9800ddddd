/*
 * Lets a RevitCommon handler act as Revit's own IExternalEventHandler: Revit calls Execute and
 * GetName here, and both are forwarded to the held handler.
 */
using Autodesk.Revit.UI;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ExternalEventHandlerWrapper : Autodesk.Revit.UI.IExternalEventHandler
    {
        private RevitCommon.IExternalEventHandler _handler;
        public ExternalEventHandlerWrapper(RevitCommon.IExternalEventHandler handler)
        {
            _handler = handler;
        }

        public void Execute(UIApplication app)
        {
            // Wraps the UIApplication anew on each call before passing it on.
            _handler.Execute(new UIApplicationWrapper(app));
        }

        public string GetName()
        {
            return _handler.GetName();
        }
    }
}
