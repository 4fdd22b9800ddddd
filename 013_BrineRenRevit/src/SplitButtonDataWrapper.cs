/*
 * Wraps a Revit SplitButtonData; the pulldown base wrapper stores it, and this class reads it back
 * typed as SplitButtonData.
 */
using Autodesk.Revit.UI;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class SplitButtonDataWrapper : PulldownButtonDataWrapper, ISplitButtonData
    {
        protected SplitButtonData _splitButtonData => _pulldownButtonData as SplitButtonData;
        public SplitButtonDataWrapper(SplitButtonData button) : base(button) { }
        /// <summary>
        /// Hides the base member but returns the same stored object.
        /// </summary>
        public new PulldownButtonData WrappedValue => _splitButtonData;
    }
}
