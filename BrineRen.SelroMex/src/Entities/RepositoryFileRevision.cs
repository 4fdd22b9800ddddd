using System;
using System.Collections.ObjectModel;
using BrineRen.SelroMex.Enums;

namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// File revision entity
    /// </summary>
    public class RepositoryFileRevision
    {
        public RepositoryFileRevision() 
        {
            // Both version lists start empty so callers can add to them without a null check;
            // PreviewImages is not set here and stays null until assigned.
            FileVersions = new ObservableCollection<RepositoryFileVersion>();
            BaseFileVersions = new ObservableCollection<RepositoryFileVersion>();
            // Stamped in UTC at construction, so a revision loaded from storage keeps this value
            // only if the loader overwrites it afterwards.
            Created = DateTime.UtcNow;
        }

        /// <summary>
        /// Unique ID
        /// </summary>
        public Guid FileRevisionId { get; set; }

        /// <summary>
        /// Revision number, these increase by 1 each revision only on server 
        /// so don't depend on them for client revision tracking
        /// </summary>
        public int RevisionNumber { get; set; }

        /// <summary>
        /// Username of the person that added this verison to Unifi
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// Release notes/comments
        /// </summary>
        public string Notes { get; set; }

        /// <summary>
        /// Date that the version was added
        /// </summary>
        public DateTime Created { get; set; }

        /// <summary>
        /// Approval status
        /// </summary>
        public ApprovalStatus Status { get; set; }

        /// <summary>
        /// Base file versions (ie. .rva or .rfa, .rvt)
        /// </summary>
        public ObservableCollection<RepositoryFileVersion> BaseFileVersions { get; set; }

        /// <summary>
        /// Regular file versions (ie. .rvt or .rfa, .rvf)
        /// </summary>
        public ObservableCollection<RepositoryFileVersion> FileVersions { get; set; }

        /// <summary>
        /// Material Class (thumbnail render only)
        /// </summary>
        public string MaterialClass { get; set; }

        /// <summary>
        /// Fill Pattern (type of hatch)
        /// </summary>
        public string FillPatternType { get; set; }

        /// <summary>
        /// Preview status
        /// </summary>
        public PreviewStatus PreviewStatus { get; set; }

        /// <summary>
        /// Preview Images
        /// </summary>
        public ObservableCollection<RepositoryPreviewImage> PreviewImages { get; set; }

        /// <summary>
        /// ToString Overide
        /// </summary>
        public override string ToString()
        {
            // The doubled braces are format escapes that print literal braces, e.g. "{Number: 3,
            // Date: ..., User: ..., ID: ...}"; Created is formatted with the current culture.
            return string.Format("{{Number: {0}, Date: {1}, User: {2}, ID: {3}}}",
                RevisionNumber, Created, Username, FileRevisionId);
        }

    }
}
