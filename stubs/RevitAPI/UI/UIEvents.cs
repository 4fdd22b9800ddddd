// Stand-in for the Revit API (host program, not rebuilt): UI event arguments (idling, dialog showing).
using Autodesk.Revit.DB.Events;

namespace Autodesk.Revit.UI.Events
{
    public partial class IdlingEventArgs : RevitAPIPreEventArgs
    {
        public IdlingEventArgs() : base(false) { }
        internal bool RaiseWithoutDelay { get; private set; }
        public void SetRaiseWithoutDelay() => RaiseWithoutDelay = true;
    }

    public partial class DialogBoxShowingEventArgs : RevitAPIPreEventArgs
    {
        public DialogBoxShowingEventArgs() : base(false) { }
        public bool OverrideResult(int resultCode) => true;
    }
}
