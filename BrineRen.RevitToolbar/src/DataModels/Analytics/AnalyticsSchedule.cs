/*
 * Records a schedule view using only the base element fields.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsSchedule : AnalyticsElement
    {

        public AnalyticsSchedule(IViewSchedule schedule) : base(schedule) { }
    }
}
