using System;
using System.Collections.Generic;
using BrineRen.SelroMex.ProjectAnalytics;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    /// <summary>
    /// The collected data with how long the whole collection and each category took.
    /// </summary>
    public class AnalyticsDataInfo
    {
        public AnalyticsData Data { get; set; }

        public TimeSpan TotalCollectionTime { get; set; }

        public List<DataCollectionRecord> DataCollectionRecords { get; set; } = new List<DataCollectionRecord>();
    }
}
