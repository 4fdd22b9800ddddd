using System;

namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// Summary object for batch tag updates
    /// </summary>
    public class TagBatchSummary
    {
        /// <summary>
        /// Company Id
        /// </summary>
        public Guid CompanyId { get; set; }

        /// <summary>
        /// Batch Id
        /// </summary>
        public Guid BatchId { get; set; }

        /// <summary>
        /// Batch Create (add) Date and Time
        /// </summary>
        public DateTime CreatedDateTime { get; set; }

        /// <summary>
        /// Author/CreatorUsername
        /// </summary>
        public string CreatorUsername { get; set; } 

        /// <summary>
        /// Number of files updated by batch
        /// </summary>
        public int FileCount { get; set; }

        /// <summary>
        /// Number of tags added
        /// </summary>
        public int AddedTagCount { get; set; }

        /// <summary>
        /// Number of removed tags
        /// </summary>
        public int RemovedTagCount { get; set; }
    }
}
