/*
 * Holds one project's collected analytics as settable properties. Every reference member except
 * SharedParameterFile starts with a value, so code filling a fresh instance can add to lists or
 * set fields on the nested objects without null checks.
 */
using System;
using System.Collections.Generic;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    /// <summary>
    /// Everything collected from one project document. Lists start empty, so a category that is
    /// not collected is sent as an empty list.
    /// </summary>
    public class AnalyticsData
    {
        /// <summary>
        /// Stays Guid.Empty until it is set, and nothing here distinguishes that from a real
        /// project id.
        /// </summary>
        public Guid ProjectGuid { get; set; }

        /// <summary>
        /// The only reference member with no initial value, so it is null until set.
        /// </summary>
        public string SharedParameterFile { get; set; }

        /// <summary>
        /// Starts as an empty info object, so its own fields can be assigned directly; its Phases
        /// list is already created.
        /// </summary>
        public AnalyticsProjectInfo ProjectInfo { get; set; } = new AnalyticsProjectInfo();

        public List<AnalyticsWarning> Warnings { get; set; } = new List<AnalyticsWarning>();

        public List<AnalyticsWorkset> Worksets { get; set; } = new List<AnalyticsWorkset>();

        public List<AnalyticsLevel> Levels { get; set; } = new List<AnalyticsLevel>();

        /// <summary>
        /// Images, Links and the two family groups are objects rather than lists, and each also
        /// starts as a new empty instance.
        /// </summary>
        public AnalyticsImages Images { get; set; } = new AnalyticsImages();

        public AnalyticsLinks Links { get; set; } = new AnalyticsLinks();

        public AnalyticsSystemFamilies SystemFamilies { get; set; } = new AnalyticsSystemFamilies();

        public AnalyticsProjectFamilies ProjectFamilies { get; set; } = new AnalyticsProjectFamilies();

        public List<AnalyticsDraftingView> DraftingViews { get; set; } = new List<AnalyticsDraftingView>();

        public List<AnalyticsSheet> Sheets { get; set; } = new List<AnalyticsSheet>();

        public List<AnalyticsSchedule> Schedules { get; set; } = new List<AnalyticsSchedule>();

        public List<AnalyticsRoom> Rooms { get; set; } = new List<AnalyticsRoom>();

        public List<AnalyticsSpace> Spaces { get; set; } = new List<AnalyticsSpace>();

        public List<AnalyticsArea> Areas { get; set; } = new List<AnalyticsArea>();

        public List<AnalyticsPlanRegion> PlanRegions { get; set; } = new List<AnalyticsPlanRegion>();
    }
}
