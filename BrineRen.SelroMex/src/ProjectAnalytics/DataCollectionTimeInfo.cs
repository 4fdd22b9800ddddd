using System;
using System.Collections.Generic;

namespace BrineRen.SelroMex.ProjectAnalytics
{
    /// <summary>
    /// How long a collection run took for one design-program project, per category.
    /// </summary>
    public class DataCollectionTimeInfo
    {
        public Guid RevitProjectId { get; set; }

        public TimeSpan TotalCollectionTime { get; set; }

        public List<DataCollectionRecord> DataCollectionRecords { get; set; }
    }
}
