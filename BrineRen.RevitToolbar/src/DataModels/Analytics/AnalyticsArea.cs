/*
 * Records an area for analytics: the base element's fields plus its number and area, copied at
 * construction.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsArea : AnalyticsElement
    {
        public string Number { get; set; }

        public double Area { get; set; }

        public AnalyticsArea(IArea area) : base(area)
        {
            Number = area.Number;
            Area = area.Area;
        }
    }
}
