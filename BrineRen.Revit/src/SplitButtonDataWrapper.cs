/*
 * Exposes a Revit SplitButtonData through the pulldown-button wrapper it extends, keeping the one
 * instance in the base field and casting it back on demand.
 */
using Autodesk.Revit.UI;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class SplitButtonDataWrapper : PulldownButtonDataWrapper, ISplitButtonData
    {
        protected SplitButtonData _splitButtonData => _pulldownButtonData as SplitButtonData;

        public SplitButtonDataWrapper(SplitButtonData button) : base(button)
        { }

        public new PulldownButtonData WrappedValue
        {
            get { return _splitButtonData; }
        }
    }
}
