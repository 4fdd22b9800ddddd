/*
 * Records a level with its elevation, copied as the raw double from the level element.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsLevel : AnalyticsElement
    {
        public double Elevation { get; set; }

        public AnalyticsLevel(ILevel element) : base(element)
        {
            Elevation = element.Elevation;
        }
    }
}
