/*
 * Describes an uploaded batch of files: its repository, creator, approval status, note, libraries
 * and creation time.
 */
using System;
using System.Collections.Generic;
using BrineRen.SelroMex.Enums;

namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// A batch of files uploaded to a repository.
    /// </summary>
    public class RepositoryBatch
    {
        public RepositoryBatch()
        {
            // Only ApprovalStatus gets a starting value. Libraries and CreatedDate stay null until
            // set.
            ApprovalStatus = ApprovalStatus.Uploaded;
        }

        public Guid BatchId { get; set; }
        public int BatchCount { get; set; }
        public Guid RepositoryId { get; set; }
        public int RepositoryNumber { get; set; }
        public string RepositoryLocation { get; set; }
        public string CreatorUsername { get; set; }
        public ApprovalStatus ApprovalStatus { get; set; }
        public string StatusNote { get; set; }
        public IEnumerable<LibraryModel> Libraries { get; set; }
        public DateTime? CreatedDate { get; set; }
    }
}
