/*
 * Records a plan region. OwnerViewName is not set by the constructor and stays null until
 * assigned.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsPlanRegion : AnalyticsElement
    {
        public string OwnerViewName { get; set; }

        public AnalyticsPlanRegion(IElement element) : base(element)
        {
        }
    }
}
