/*
 * A flattened file record with defaults set in the constructor and two computed display strings.
 * LibraryDisplay joins library display names with semicolons. SizeString scales the byte count
 * into a readable unit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.SelroMex.Enums;

namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// A version of RepositoryFile designed for simplicity in the user portal use case.
    /// This reduces the number of objects required to represent a file for the user, 
    /// while retaining the entire document object model in the database for advanced use cases.
    /// </summary>
    public class PortalRepositoryFile
    {
        /// <summary>
        /// Favorites and VersionJsonData are not initialized and stay null until assigned.
        /// </summary>
        public PortalRepositoryFile()
        {
            // Each new instance gets a fresh random id, which callers loading an existing file
            // overwrite.
            RepositoryFileId = Guid.NewGuid();
            Tags = new List<RepositoryTag>();
            History = new RepositoryFileHistory();
            ApprovalStatus = ApprovalStatus.Uploaded;
            FileType = FileType.RFA;
            ParseStatus = ParseStatus.Requested;
            FamilyTypes = new List<RepositoryFamilyType>();
            PreviewImageUrl = null;
            // This sits one day above DateTime.MinValue, so it differs from an unset
            // default(DateTime).
            OriginalDateAdded = DateTime.MinValue.AddDays(1);
            Libraries = new List<LibraryModel>();
        }

        public Guid RepositoryFileId { get; set; }

        public IEnumerable<LibraryModel> Libraries { get; set; }

        /// <summary>
        /// Setting Libraries to null makes this getter throw.
        /// </summary>
        public string LibraryDisplay { get => string.Join(";", Libraries.Select(l => l.DisplayName)); }

        public FileType FileType { get; set; }

        public string Title { get; set; }

        public string ServerPath { get; set; }

        public string LocalPath { get; set; }

        public bool ExistsOnServer { get; set; }

        public long Size { get; set; }

        public string Filename { get; set; }

        public byte[] FileImageBytes { get; set; }

        public bool HasTypeCatalog { get; set; }

        public byte[] TypeCatalogBytes { get; set; }

        public string CreatorUsername { get; set; }

        public ApprovalStatus ApprovalStatus { get; set; }

        public int Downloads { get; set; }

        public string StatusNote { get; set; }

        public DateTime? CreatedDate { get; set; }

        public DateTime? LastModifiedDate { get; set; }

        public double? AggregateRating { get; set; }

        public int UserRating { get; set; }

        public Guid? BatchId { get; set; }

        public string Description { get; set; }

        public string PreviewImageUrl { get; set; }

        public FileSearchResultScore Score { get; set; }

        public string HitExplanation { get; set; }

        /// <summary>
        /// Indexed by how many times SizeString divided the size by 1024.
        /// </summary>
        string[] units = new string[] { "B", "kB", "MB", "GB", "TB" };

        public string SizeString
        {
            get
            {
                double result = this.Size;
                int i = 0;
                // A size of 0, or any size under 1024, skips the loop and stays in bytes.
                while (result >= 1024)
                {
                    result /= 1024;
                    i++;
                }
                // The format gives one decimal place with group separators in the current culture.
                // For example, 1536 becomes "1.5 kB" and 1048576 becomes "1.0 MB".
                return string.Format("{0:#,##0.0} {1}", result, units[i]);
            }
        }

        public int? RevitYear { get; set; }

        public string Category { get; set; }

        public RepositoryFileHistory History { get; set; }

        public List<RepositoryTag> Tags { get; set; }

        public ParseStatus ParseStatus { get; set; }

        public Guid? CurrentRevisionId { get; set; }

        public string RevisionNumber { get; set; }

        public DateTime OriginalDateAdded { get; set; }

        public List<RepositoryFamilyType> FamilyTypes { get; set; }

        public List<RepositoryFavorite> Favorites { get; set; }

        public Dictionary<DesignProgram, string> VersionJsonData { get; set; }

        public override string ToString()
        {
            return string.Format("{0} - {1}", Title, RepositoryFileId);
        }
    }
}
