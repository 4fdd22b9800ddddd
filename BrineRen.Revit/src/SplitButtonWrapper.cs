/*
 * Wraps a Revit SplitButton on top of the pulldown wrapper, recovering it from the base field by
 * cast and forwarding its current-button and synchronization settings.
 */
using Autodesk.Revit.UI;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class SplitButtonWrapper : PulldownButtonWrapper, ISplitButton
    {
        protected SplitButton _splitButton => _pulldownButton as SplitButton;

        public SplitButtonWrapper(SplitButton button) : base(button)
        { }

        public new PulldownButton WrappedValue
        {
            get { return _splitButton; }
        }

        /// <summary>
        /// Each get builds a new PushButtonWrapper; set must receive a PushButtonWrapper, since the
        /// value is cast to reach the Revit button.
        /// </summary>
        public IPushButton CurrentButton { get => new PushButtonWrapper(_splitButton.CurrentButton); set => _splitButton.CurrentButton = ((PushButtonWrapper)value).WrappedValue; }
        public bool IsSynchronizedWithCurrentItem { get => _splitButton.IsSynchronizedWithCurrentItem; set => _splitButton.IsSynchronizedWithCurrentItem = value; }
    }
}
