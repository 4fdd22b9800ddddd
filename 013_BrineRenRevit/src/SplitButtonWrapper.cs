/*
 * Adapts a Revit SplitButton to ISplitButton on top of the pulldown wrapper, which holds the
 * button; the current-item properties pass straight through to it.
 */
using Autodesk.Revit.UI;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class SplitButtonWrapper : PulldownButtonWrapper, ISplitButton
    {
        protected SplitButton _splitButton => _pulldownButton as SplitButton;
        public SplitButtonWrapper(SplitButton button) : base(button) { }
        public new PulldownButton WrappedValue => _splitButton;

        public IPushButton CurrentButton
        { 
            // Each read builds a fresh PushButtonWrapper, so two reads give distinct wrapper
            // objects over the same button.
            get { return new PushButtonWrapper(_splitButton.CurrentButton); }
            // Only PushButtonWrapper values are accepted; any other IPushButton fails the cast.
            set { _splitButton.CurrentButton = ((PushButtonWrapper)value).WrappedValue; }
        }

        public bool IsSynchronizedWithCurrentItem
        {
            get => _splitButton.IsSynchronizedWithCurrentItem;
            set { _splitButton.IsSynchronizedWithCurrentItem = value; }
        }
    }
}
