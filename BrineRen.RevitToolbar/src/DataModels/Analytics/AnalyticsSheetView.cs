/*
 * Records a view placed on a sheet, storing its view type as the enum member's name.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsSheetView : AnalyticsElement
    {
        public string Type { get; set; }

        public AnalyticsSheetView(IView view) : base(view)
        {
            Type = view.ViewType.ToString();
        }
    }
}
