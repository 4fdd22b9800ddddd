/*
 * Records a sheet with its number. Title block, placed views and revision info start null or empty
 * and are filled after construction.
 */
using System.Collections.Generic;
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.DataModels.Analytics.RevisionInfo;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsSheet : AnalyticsElement
    {

        public string Number { get; set; }

        public string Titleblock { get; set; }

        public List<AnalyticsSheetView> SheetViews { get; set; } = new List<AnalyticsSheetView>();

        public AnalyticsRevisionInfo SheetRevisionInfo { get; set; }

        public AnalyticsSheet(IViewSheet sheet) : base(sheet)
        {
            Number = sheet.SheetNumber;
        }
    }
}
