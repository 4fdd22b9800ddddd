using System;
using BrineRen.SelroMex.Enums;

namespace BrineRen.SelroMex.ProjectAnalytics
{
    /// <summary>
    /// The time one category took to collect, and whether it was collected.
    /// </summary>
    public class DataCollectionRecord
    {
        public DataCollectionCategory Category { get; set; }

        public TimeSpan CollectionTime { get; set; }

        public bool CollectData { get; set; }
    }
}
