using System;
using System.Collections.Generic;

namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// Detail object for batch tag updates
    /// </summary>
    public class TagBatchDetail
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
        /// Author/CreatorUsername
        /// </summary>
        public string CreatorUsername { get; set; } 

        /// <summary>
        /// Batch Create (add) Date and Time
        /// </summary>
        public DateTime CreatedDateTime { get; set; }

        /// <summary>
        /// List of FileIds
        /// </summary>
        public List<Guid> FileIds { get; set; }

        /// <summary>
        /// Added tags in batch
        /// </summary>
        public List<string> AddedTags { get; set; }

        /// <summary>
        /// Removed tags in batch
        /// </summary>
        public List<string> RemovedTags { get; set; }

        /// <summary>
        /// List of tag actions per file
        /// </summary>
        public List<TagBatchActions> Actions { get; set; }
    }
}
