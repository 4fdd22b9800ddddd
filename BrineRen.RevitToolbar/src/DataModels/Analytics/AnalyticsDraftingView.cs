/*
 * Records a drafting view for analytics with only the base element's fields.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsDraftingView : AnalyticsElement
    {
        public AnalyticsDraftingView(IViewDrafting view) : base(view) { }
    }
}
