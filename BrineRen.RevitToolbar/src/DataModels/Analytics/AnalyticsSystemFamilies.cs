/*
 * Holds system types and their instances as two lists for analytics, both initialized empty.
 */
using System.Collections.Generic;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsSystemFamilies
    {
        public List<AnalyticsSystemType> SystemTypes { get; set; } = new List<AnalyticsSystemType>();
        public List<AnalyticsSystemTypeInstance> SystemTypeInstances { get; set; } = new List<AnalyticsSystemTypeInstance>();
    }
}
