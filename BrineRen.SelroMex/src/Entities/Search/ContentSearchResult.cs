/*
 * Turns one deserialized search hit into the repository domain model. ContentSearchResult holds a
 * single File, and File.ToRepositoryFile drives the conversion. It first calls
 * Revision.ToRepositoryFileRevision, which returns empty version collections, then fills those
 * from ActiveRevisionVersions through Version.ToFileVersion. After that it converts each list
 * property through its element's converter, and the Score through Scoring. Most nested classes are
 * plain carriers with one To... method that copies fields one-to-one, sometimes dropping or
 * renaming some. RevitParameter is not part of File; it converts on its own through
 * ToRepositoryParameter.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using BrineRen.SelroMex.Enums;

namespace BrineRen.SelroMex.Entities.Search
{
    /// <summary>
    /// Wraps one search hit; ToString throws if SearchResult or its Score is null.
    /// </summary>
    public class ContentSearchResult
    {
        /// <summary>
        /// The hit being wrapped. Both ToString and any conversion read through it, so it must be
        /// set before use.
        /// </summary>
        public File SearchResult { get; set; }

        public override string ToString()
        {
            return string.Format("[{0}] {1} {2}", this.SearchResult.Score.Score, this.SearchResult.FileId, this.SearchResult.Filename);
        }

        /// <summary>
        /// Flat shape of a hit. FileType and MeasurementSystem arrive as plain ints and are only
        /// turned into enums in ToRepositoryFile, by unchecked casts.
        /// </summary>
        public class File
        {
            public Revision ActiveRevision { get; set; }
            /// <summary>
            /// Read only when ActiveRevision is non-null. In that case it must not be null, because
            /// Select runs over it.
            /// </summary>
            public List<Version> ActiveRevisionVersions { get; set; }
            public double? AggregateRating { get; set; }
            /// <summary>
            /// ToRepositoryFile takes Category from this keyword field. The plain Category below is
            /// not read there.
            /// </summary>
            public string CategoryKeyword { get; set; }
            public string Category { get; set; }
            public List<Channel> Channels { get; set; }
            public DateTime CreatedDate { get; set; }
            public string CreatorUsername { get; set; }
            public List<Family> FamilyTypes { get; set; }
            public List<Favorite> Favorites { get; set; }
            public Guid FileId { get; set; }
            public string Filename { get; set; }
            public int FileType { get; set; }
            public bool HasCustomPreviewImage { get; set; }
            /// <summary>
            /// Not copied. The result's HasTypeCatalog is computed from the active revision's
            /// versions instead, so this flag has no effect on the conversion.
            /// </summary>
            public bool HasTypeCatalog { get; set; }
            public bool IsActive { get; set; }
            public List<Library> Libraries { get; set; }
            public DateTime LastModifiedDate { get; set; }
            /// <summary>
            /// Besides describing the file, this value becomes the converted active revision's
            /// Username.
            /// </summary>
            public string LastModifiedUser { get; set; }
            public int MeasurementSystem { get; set; }
            public string PreviewImageUrl { get; set; }
            public int? RevitYear { get; set; }
            /// <summary>
            /// A null size becomes 0 in the repository record.
            /// </summary>
            public int? Size { get; set; }
            public List<Tag> Tags { get; set; }
            public string Title { get; set; }
            public List<Brand> Brands { get; set; }
            /// <summary>
            /// Required by both ToString methods that read it and by ToRepositoryFile, which calls
            /// ToFileSearchResultScore on it without a null check.
            /// </summary>
            public Scoring Score { get; set; }

            /// <summary>
            /// Builds a repository record from a search hit. Every list property (versions when a
            /// revision exists, families, favorites, libraries, channels, tags, brands) and Score
            /// must be non-null, or this throws.
            /// </summary>
            public RepositoryFile ToRepositoryFile()
            {
                RepositoryFileRevision activeRevision = null;
                // This branch also decides HasTypeCatalog in the result. That flag is true only if
                // a revision exists and at least one converted version has a type catalog. For
                // example, versions flagged false and true give true; no revision gives false,
                // even if File.HasTypeCatalog is true.
                if (this.ActiveRevision != null)
                {
                    // The returned revision starts with empty FileVersions and BaseFileVersions.
                    // The next steps replace the first and add to the second, so this call must
                    // come first.
                    activeRevision = this.ActiveRevision.ToRepositoryFileRevision();
                    // Versions are attached to the active revision only; with no active revision
                    // they are dropped.
                    activeRevision.FileVersions = new System.Collections.ObjectModel.ObservableCollection<RepositoryFileVersion>(
                        this.ActiveRevisionVersions.Select(v => v.ToFileVersion()));

                    // The revision's user comes from the file's last modifier, not from the
                    // revision itself.
                    activeRevision.Username = this.LastModifiedUser;

                    // BaseFileVersions holds the same objects as FileVersions, filtered, so both
                    // lists share instances.
                    activeRevision.FileVersions.Where(v => v.IsBaseVersion).ToList().ForEach(v => activeRevision.BaseFileVersions.Add(v));
                }

                // Each conversion is one-to-one and keeps source order, so an empty list yields an
                // empty list and duplicates are kept.
                List<RepositoryFamilyType> families = this.FamilyTypes.Select(f => f.ToRepositoryFamily()).ToList();
                List<RepositoryFavorite> favorites = this.Favorites.Select(f => f.ToRepositoryFavorite()).ToList();
                List<LibraryModel> libraries = this.Libraries.Select(l => l.ToLibraryModel()).ToList();
                List<ChannelDetail> channels = this.Channels.Select(c => c.ToChannelDetail()).ToList();
                List<RepositoryTag> tags = this.Tags.Select(t => t.ToRepositoryTag()).ToList();
                List<BrandDetail> brands = this.Brands.Select(b => b.ToBrandDetail()).ToList();
                // The converted score is used twice: as Score, and for the top-level
                // HitExplanation copied from it.
                FileSearchResultScore score = this.Score.ToFileSearchResultScore();

                // Active and current revision ids are both set to the one active revision; both
                // are null when there is none.
                return new RepositoryFile()
                {
                    ActiveRevisionId = activeRevision?.FileRevisionId,
                    CurrentRevisionId = activeRevision?.FileRevisionId,
                    AggregateRating = AggregateRating,
                    Category = CategoryKeyword,
                    Channels = channels,
                    CreatedDate = CreatedDate,
                    CreatorUsername = CreatorUsername,
                    FamilyTypes = families,
                    Favorites = favorites,
                    RepositoryFileId = FileId,
                    Filename = Filename,
                    FileType = (FileType)FileType,
                    HasCustomPreviewImage = HasCustomPreviewImage,
                    HasTypeCatalog = activeRevision?.FileVersions.Any(x => x.HasTypeCatalog) == true,
                    HitExplanation = score.HitExplanation,
                    IsActive = IsActive,
                    Libraries = libraries,
                    LastModifiedDate = LastModifiedDate,
                    MeasurementSystem = (MeasurementSystem)MeasurementSystem,
                    PreviewImageUrl = PreviewImageUrl,
                    Revisions = activeRevision == null ? new List<RepositoryFileRevision>() : new List<RepositoryFileRevision>() { activeRevision },
                    RevitYear = RevitYear,
                    Score = score,
                    Size = Size.GetValueOrDefault(),
                    Tags = tags,
                    Title = Title,
                    Brands = brands
                };
            }

            public override string ToString()
            {
                return string.Format("[{0}] {1}", this.FileId, this.Filename);
            }
        }

        /// <summary>
        /// ApprovalStatus is cast to the enum unchecked, so an unknown number becomes an undefined
        /// enum value.
        /// </summary>
        public class Revision
        {
            public Guid FileRevisionId { get; set; }
            public int ApprovalStatus { get; set; }
            public int RevisionNumber { get; set; }

            /// <summary>
            /// Both version collections start empty; the caller fills them.
            /// </summary>
            public RepositoryFileRevision ToRepositoryFileRevision()
            {
                // Each call returns new, separate empty collections, so revisions never share
                // version lists.
                return new RepositoryFileRevision()
                {
                    FileRevisionId = this.FileRevisionId,
                    RevisionNumber = this.RevisionNumber,
                    Status = (ApprovalStatus)this.ApprovalStatus,
                    FileVersions = new System.Collections.ObjectModel.ObservableCollection<RepositoryFileVersion>(),
                    BaseFileVersions = new System.Collections.ObjectModel.ObservableCollection<RepositoryFileVersion>()
                };
            }
        }

        /// <summary>
        /// One file version as it arrives in the hit. ToRepositoryFile turns each into a
        /// RepositoryFileVersion and uses IsBaseVersion to decide which also go into
        /// BaseFileVersions.
        /// </summary>
        public class Version
        {
            public Guid FileVersionId { get; set; }
            public int DesignProgram { get; set; }
            public string MaterialClass { get; set; }
            public string FillPatternType { get; set; }
            public bool IsBaseVersion { get; set; }
            public string OriginalFilename { get; set; }
            public int RepositoryNumber { get; set; }
            public bool HasTypeCatalog { get; set; }

            /// <summary>
            /// DesignProgram is cast to the enum unchecked, so an unknown number becomes an
            /// undefined enum value.
            /// </summary>
            public RepositoryFileVersion ToFileVersion()
            {
                // Copies all eight fields. Only DesignProgram changes form, from int to enum.
                return new RepositoryFileVersion()
                {
                    FileVersionId = this.FileVersionId,
                    DesignProgram = (DesignProgram)this.DesignProgram,
                    MaterialClass = this.MaterialClass,
                    FillPatternType = this.FillPatternType,
                    IsBaseVersion = this.IsBaseVersion,
                    OriginalFilename = this.OriginalFilename,
                    RepositoryNumber = this.RepositoryNumber,
                    HasTypeCatalog = this.HasTypeCatalog
                };
            }
        }

        public class Family
        {
            public string FamilyName { get; set; }
            public Guid FamilyTypeId { get; set; }

            /// <summary>
            /// Only the name is carried over; FamilyTypeId is dropped.
            /// </summary>
            public RepositoryFamilyType ToRepositoryFamily()
            {
                return new RepositoryFamilyType()
                {
                    Name = this.FamilyName
                };
            }
        }

        /// <summary>
        /// Carries who favorited the file. ToRepositoryFavorite copies both fields as they are.
        /// </summary>
        public class Favorite
        {
            public Guid FavoriteId { get; set; }
            public string Username { get; set; }

            public RepositoryFavorite ToRepositoryFavorite()
            {
                return new RepositoryFavorite()
                {
                    FavoriteId = this.FavoriteId,
                    Username = this.Username
                };
            }
        }

        /// <summary>
        /// Equality and hash use LibraryId only, so two entries with the same id but different
        /// names count as duplicates in sets and Distinct.
        /// </summary>
        public class Library : IEquatable<Library>
        {
            public Guid LibraryId { get; set; }
            public string LibraryName { get; set; }
            /// <summary>
            /// Copied to LibraryModel but ignored by Equals and GetHashCode.
            /// </summary>
            public Guid CompanyId { get; set; }

            /// <summary>
            /// LibraryName is renamed to Name; the id and company id are copied directly.
            /// </summary>
            public LibraryModel ToLibraryModel()
            {
                return new LibraryModel()
                {
                    LibraryId = this.LibraryId,
                    Name = this.LibraryName,
                    CompanyId = this.CompanyId
                };
            }

            public override string ToString()
            {
                // For example, a library with some id and the name "Main" prints as "<library id>
                // - Main".
                return string.Format("{0} - {1}", this.LibraryId, this.LibraryName);
            }

            /// <summary>
            /// Uses the same single field as Equals, so equal libraries always hash the same.
            /// </summary>
            public override int GetHashCode()
            {
                return this.LibraryId.GetHashCode();
            }

            public override bool Equals(object obj)
            {
                // Throws InvalidCastException for an object of another type.
                return Equals((Library)obj);
            }

            public bool Equals(Library other)
            {
                // Throws NullReferenceException when other is null.
                return other.LibraryId == this.LibraryId;
            }
        }

        /// <summary>
        /// A parameter name and value pair tied to a file id. ToRepositoryParameter keeps only the
        /// name and value.
        /// </summary>
        public class RevitParameter
        {
            public string ParameterName { get; set; }
            public string ParameterValue { get; set; }
            public string ParameterFamily { get; set; }

            /// <summary>
            /// Filled only through the join_field setter, or by assigning it directly.
            /// </summary>
            public Guid ParameterFileId { get; set; }

            /// <summary>
            /// Write-only hook for a deserializer: setting join_field copies its parent id into
            /// ParameterFileId and keeps nothing else.
            /// </summary>
            public Join_Field join_field
            {
                // Assigning a null Join_Field throws NullReferenceException, since parent is read
                // from it. The name of the Join_Field is ignored.
                set { ParameterFileId = value.parent; }
            }

            /// <summary>
            /// Category and type are left null, and the family and file id are not carried over.
            /// </summary>
            public RepositoryParameter ToRepositoryParameter()
            {
                return new RepositoryParameter()
                {
                    Name = this.ParameterName,
                    Value = this.ParameterValue,
                    ParameterCategory = null,
                    ParameterType = null
                };
            }

            /// <summary>
            /// Holder for the join_field setter. Only parent is read; name is kept on the object
            /// but never used here.
            /// </summary>
            public class Join_Field
            {
                public string name { get; set; }
                public Guid parent { get; set; }
            }

            public override string ToString()
            {
                // Concatenation turns null parts into empty text. For example, family "Doors",
                // name "Width" and value "900" give "[Doors] :: Width :: 900", and a null family
                // gives "[] :: Width :: 900".
                return "[" + ParameterFamily + "] :: " + ParameterName + " :: " + ParameterValue;
            }
        }

        public class Channel
        {
            public Guid ChannelId { get; set; }
            public string ChannelName { get; set; }
            public Guid CompanyId { get; set; }
            public Guid BrandId { get; set; }
            public string IconUrl { get; set; }
            public bool IsPublished { get; set; }

            /// <summary>
            /// Copies all six fields unchanged, including IsPublished, so unpublished channels
            /// still reach the repository record.
            /// </summary>
            public ChannelDetail ToChannelDetail()
            {
                return new ChannelDetail()
                {
                    ChannelId = this.ChannelId,
                    BrandId = this.BrandId,
                    ChannelName = this.ChannelName,
                    CompanyId = this.CompanyId,
                    IconUrl = this.IconUrl,
                    IsPublished = this.IsPublished
                };
            }
        }

        public class Brand
        {
            public Guid BrandId { get; set; }
            public Guid CompanyId { get; set; }
            public string BrandName { get; set; }
            public string IconUrl { get; set; }
            public string Description { get; set; }
            public string WebsiteAddress { get; set; }
            public string ContactEmail { get; set; }

            /// <summary>
            /// Copies all seven fields unchanged. No field is validated or trimmed.
            /// </summary>
            public BrandDetail ToBrandDetail()
            {
                return new BrandDetail()
                {
                    BrandId = this.BrandId,
                    CompanyId = this.CompanyId,
                    BrandName = this.BrandName,
                    IconUrl = this.IconUrl,
                    Description = this.Description,
                    WebsiteAddress = this.WebsiteAddress,
                    ContactEmail = this.ContactEmail
                };
            }
        }

        public class Tag
        {
            public string TagStringKeyword { get; set; }
            /// <summary>
            /// Not read by ToRepositoryTag, so a tag whose keyword is null converts to a null
            /// TagString even when this is set.
            /// </summary>
            public string TagString { get; set; }
            public Guid TagId { get; set; }

            /// <summary>
            /// The keyword form of the tag becomes TagString; the plain TagString is not used.
            /// </summary>
            public RepositoryTag ToRepositoryTag()
            {
                return new RepositoryTag()
                {
                    TagString = this.TagStringKeyword,
                    TagId = this.TagId
                };
            }
        }

        /// <summary>
        /// Relevance data for a hit. Nothing compares its FileId with the owning File's FileId.
        /// </summary>
        public class Scoring
        {
            public Guid FileId { get; set; }
            public double Score { get; set; }
            public string HitExplanation { get; set; }

            /// <summary>
            /// The returned object is the same one ToRepositoryFile stores as Score, and it also
            /// supplies that record's HitExplanation.
            /// </summary>
            public FileSearchResultScore ToFileSearchResultScore()
            {
                return new FileSearchResultScore()
                {
                    FileId = this.FileId,
                    Score = this.Score,
                    HitExplanation = this.HitExplanation
                };
            }
        }
    }
}
