using System;
using BrineRen.SelroMex.Enums.Licensing;

namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// Summary of one upload batch, holding counts only. The counts are stored as given and nothing
    /// here keeps them in step with the files or libraries.
    /// </summary>
    public class LibraryBatchSummary
    {
        /// <summary>
        /// The Id of the company that created the batch
        /// </summary>
        public Guid CompanyId { get; set; }
        /// <summary>
        /// The Id of this batch
        /// </summary>
		public Guid BatchId { get; set; }
        /// <summary>
        /// The time that the batch was created
        /// </summary>
		public DateTime CreatedDateTime { get; set; }
        /// <summary>
        /// The name of the user ho created the batch
        /// </summary>
		public string CreatorUsername { get; set; }
        /// <summary>
        /// The number of files in the batch
        /// </summary>
		public int FileCount { get; set; }
        /// <summary>
        /// The number of libraries that this batch caused to be added.
        /// </summary>
        public int AddedLibraryCount { get; set; }
        /// <summary>
        /// The numberof libraries that this batch caused to be removed.
        /// </summary>
		public int RemovedLibraryCount { get; set; }
    }
}
