using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using BrineRen.SelroMex.Entities.Licensing;
using BrineRen.SelroMex.Enums;

namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// The full stored form of a file, with its revisions, tags, libraries, ratings, channels and
    /// brands.
    /// </summary>
    public class RepositoryFile
    {
        /// <summary>
        /// Collections are initialised so that the count properties work on a new instance. A new
        /// id is generated on every construction.
        /// </summary>
        public RepositoryFile()
        {
            RepositoryFileId = Guid.NewGuid();
            Tags = new List<RepositoryTag>();
            Revisions = new List<RepositoryFileRevision>();
            ApprovalStatus = ApprovalStatus.Uploaded;
            FileType = FileType.RFA;
            ParseStatus = ParseStatus.Requested;
            FamilyTypes = new List<RepositoryFamilyType>();
            PreviewImageUrl = null;
            HasCustomPreviewImage = false;
            OriginalDateAdded = DateTime.MinValue.AddDays(1);
            Libraries = new List<LibraryModel>();
            Ratings = new List<RepositoryRating>();
            Channels = new List<ChannelDetail>();
            Brands = new List<BrandDetail>();
        }
        /// <summary>
        /// The primary key for this file. Use caution, this is not used for file lookup.
        /// </summary>
        public Guid RepositoryFileId { get; set; }
        /// <summary>
        /// The number that is stored at the beginning of a filename when it is downloaded.
        /// </summary>
        public int? RepositoryNumber { get; set; }
        /// <summary>
        /// Type of file (Originally only Revit Families RFA, now allows all modeling programs). Used for later revit legacy so that future customers can use their current setup.
        /// </summary>
        public FileType FileType { get; set; }
        /// <summary>
        /// Title of the File. This usually matches the Title of the Revit Family stored within. Allows for easier recognition of the family vs the actual filename.
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// The AWS S3 Path.
        /// </summary>
        public string ServerPath { get; set; }
        /// <summary>
        /// The local cache path on the server. This is a cache of the file on the AWS S3 bucket.
        /// </summary>
        public string LocalPath { get; set; }
        /// <summary>
        /// A flag for whether or not the local path is present.
        /// </summary>
        public bool ExistsOnServer { get; set; }
        /// <summary>
        /// The file size, compared using AWS S3. Locally checked.
        /// </summary>
        public long Size { get; set; }
        /// <summary>
        /// The filename that is downloaded in the RepoFileDetail. Usually comes from {Location}/{Filename}. This is probably obsolete - ServerPath should do the same thing.
        /// </summary>
        public string Filename { get; set; }
        /// <summary>
        /// Compressed PNG for the file's .Net image. It will be uncompressed when accessed by the API. This is written by the Worker Role when a new file (with image) is uploaded.
        /// </summary>
        public byte[] FileImageBytes { get; set; }
        /// <summary>
        /// If the file has a Type Catalog attached to it.
        /// </summary>
        public bool HasTypeCatalog { get; set; }
        /// <summary>
        /// If the file has a Type Catalog attached to it, this stores a stripped rfa that contains the Type Catalog. This is useful for other languages that cannot deserialize a CFU really well.
        /// </summary>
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
        /// <summary>
        /// A URL to an HTTP endpoint.
        /// </summary>
        public string PreviewImageUrl { get; set; }
        /// <summary>
        /// True if a custom preview image has been uploaded. False otherwise.
        /// </summary>
        public bool HasCustomPreviewImage { get; set; }
        /// <summary>
        /// A read-only property for the child revision's revision number. May be null. New parents can have children if a parent revision is requested for upload.
        /// </summary>
        public string NextRevisionNumber { get; set; }
        /// <summary>
        /// A bool flag. True indicates the file may be downloaded. False indicates the file is 
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// A score of how close the search term was to this object. Only included when it can be accurately determined, such as with search.
        /// </summary>
        public FileSearchResultScore Score { get; set; }

        /// <summary>
        /// A human-readable explanation of what was found in this object to classify it as a search hit.
        /// </summary>
        public string HitExplanation { get; set; }

        /// <summary>
        /// A string representation of the size, formatted with an approrpiate measure ("MB", "GB", etc.)
        /// </summary>
        string[] _units = new string[] { "B", "kB", "MB", "GB", "TB" };
        /// <summary>
        /// Same 1024-step formatting as PortalRepositoryFile. Sizes of 1024^5 or more index past
        /// _units and throw.
        /// </summary>
        public string SizeString
        {
            get
            {
                double result = this.Size;
                int i = 0;
				while (result >= 1024)
				{
					result /= 1024;
					i++;
				}
				return string.Format("{0:#,##0.0} {1}", result, _units[i]);
			}
		}
        /// <summary>
        /// The version of Revit that the family is. Useful when no revisions are stored.
        /// </summary>
        public int? RevitYear { get; set; }

		public string Category { get; set; }

		public List<RepositoryFileRevision> Revisions { get; set; }

		public RepositoryFileRevision ActiveRevision
		{
			// Returns null when Revisions is null or nothing matches. SingleOrDefault throws if
			// two revisions share the active id.
			get { return this.Revisions?.SingleOrDefault(r => r.FileRevisionId == this.ActiveRevisionId); }
			// The setter deliberately ignores its value, so that serializers can write the
			// property without error. Set ActiveRevisionId instead.
			set { }
		}
		public List<LibraryModel> Libraries { get; set; }

		/// <summary>
		/// Throws if Libraries is null.
		/// </summary>
		public string LibraryDisplay { get => string.Join(";", Libraries.Select(l => l.DisplayName)); }

		public List<RepositoryTag> Tags { get; set; }

		/// <summary>
		/// TagCount, RatingCount, ChannelCount and BrandCount throw if their list has been set to
		/// null. Only FavoriteCount guards against null.
		/// </summary>
		public int TagCount { get => Tags.Count; }

		public ParseStatus ParseStatus { get; set; }

		public Guid? CurrentRevisionId { get; set; }
		[Obsolete("Please use ActiveRevisionId instead.")]
		public Guid? ApprovedRevisionId
		{
			// An alias for ActiveRevisionId, so reading or writing either one changes the same
			// value.
			get { return ActiveRevisionId; }
			set { ActiveRevisionId = value; }
		}

		public Guid? ActiveRevisionId { get; set; }

		public bool HasActiveRevisionId { get => ActiveRevisionId != null; }

		public string RevisionNumber { get; set; }

		public DateTime OriginalDateAdded { get; set; }

		public List<RepositoryFamilyType> FamilyTypes { get; set; }

		public List<RepositoryFavorite> Favorites { get; set; }
		/// <summary>
		/// Favorites is not initialised in the constructor, which is why this count treats null as
		/// 0.
		/// </summary>
		public int FavoriteCount{ get => Favorites?.Count ?? 0; }

		public List<RepositoryRating> Ratings { get; set; }

		public int RatingCount { get => Ratings.Count; }

		public Dictionary<DesignProgram, string> VersionJsonData { get; set; }

		public List<ChannelDetail> Channels { get; set; }

		public int ChannelCount { get => Channels.Count; }

		public List<BrandDetail> Brands { get; set; }

		public int BrandCount { get => Brands.Count; }

		public MeasurementSystem MeasurementSystem { get; set; }

		/// <summary>
		/// Excluded from JSON so it never reaches the stored entity.
		/// </summary>
		[JsonIgnore]
		/// <summary>
		/// Used specifically in surfacing model search. Not persisted. Should not be used in persisted entities.
		/// </summary>
		public string MaterialClass { get; set; }

		[JsonIgnore]
		/// <summary>
		/// Used specifically in drafting patterns search. Not persisted. Should not be used in persisted entities.
		/// </summary>
		public string FillPatternType { get; set; }

		public PreviewStatus PreviewStatus { get; set; }

		public override string ToString()
        {
            return string.Format("{0} - {1}", Title, RepositoryFileId);
        }
    }
}
