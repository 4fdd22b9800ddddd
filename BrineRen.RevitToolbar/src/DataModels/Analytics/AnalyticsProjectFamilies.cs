/*
 * Groups a project's families, family instances and family symbols into three lists for analytics,
 * each starting empty so callers can add without null checks.
 */
using System.Collections.Generic;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsProjectFamilies
    {
        public List<AnalyticsFamily> Families { get; set; } = new List<AnalyticsFamily>();
        public List<AnalyticsFamilyInstance> FamilyInstances { get; set; } = new List<AnalyticsFamilyInstance>();
        public List<AnalyticsFamilySymbol> FamilySymbols { get; set; } = new List<AnalyticsFamilySymbol>();
    }
}
