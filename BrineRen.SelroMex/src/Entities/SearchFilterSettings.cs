using System;
using BrineRen.SelroMex.Util.CodeAttributes;
using BrineRen.SelroMex.Enums;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using BrineRen.SelroMex.Entities.Search;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// Parameters used to filter in the main query and used by analytics.
    /// </summary>
    public class SearchFilterSettings : INotifyPropertyChanged, ICloneable, IEqualityComparer<SearchFilterSettings>
    {
        /// <summary>
        /// Backing field for FavoritesOnly, needed so the setter can raise PropertyChanged.
        /// </summary>
        private bool _favorites;

        /// <summary>
        /// True if we should not display any Revit projects that are lower than the target design program year.
        /// </summary>
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Boolean)]
        public bool ShouldFindRevitProjectsLowerThanTheTargetDesignProramYear { get; set; } = false;

        /// <summary>
        /// Fields to search through.
        /// </summary>
        public List<string> SearchFields { get; set; } = new();

        /// <summary>
        /// Revit parameter filters.
        /// </summary>
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, ElasticAnalyzer = "exactCaseInsensitive", IsCollection = true)]
        public List<RevitParameterFilter> RevitParameterFilters { get; set; } = new();

        /// <summary>
        /// True to filter on material names and fill pattern types alongside the main thing else false.
        /// </summary>
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Boolean)]
        [Obsolete("Obsolete as of 3.3.0 - browse determined by other means")]
        public bool IsMaterialorFillPatternBrowse { get; set; } = false;

        /// <summary>
        /// Default prams on instantiation - before deserialization.
        /// </summary>
        public SearchFilterSettings()
        {
            IncludeSearchFields = new();
            // A copy of the shared static list, so changing SearchFields in place on this instance
            // leaves DefaultSearchFields and every other instance alone.
            SearchFields = new List<string>(DefaultSearchFields);
            MaterialClasses = new();
            FillPatternTypes = new();
            OtherDesignProgramsToCountOnly = new();
            TargetDesignProgram = null;
            // Runs last so its values win. It leaves SearchFields, MaterialClasses,
            // FillPatternTypes, OtherDesignProgramsToCountOnly and RevitParameterFilters alone,
            // which is why those are set above or by their initializers.
            ResetFilters();
        }
        /// <summary>
        /// Constructor used for deserialization. Pass "true" to use the default search fields, otherwise the search fields start empty.
        /// </summary>
        /// <param name="initDefaults"></param>
        [JsonConstructor]
        public SearchFilterSettings(bool initDefaults) : this()
        {
            // Newtonsoft.Json fills this parameter from a JSON property named initDefaults. When
            // the JSON has none, false is passed, so SearchFields starts as a new empty list
            // rather than the defaults.
            SearchFields = initDefaults ? new List<string>(DefaultSearchFields) : new();
        }

        /// <summary>
        /// The status for approval. Should always be active.
        /// </summary>
        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public FileActivityStatus FileActivityStatus { get; set; }

        /// <summary>
        /// The approval status filter - approved or requires review only.
        /// </summary>
        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public ApprovalStatus ApprovalStatus { get; set; }

        /// <summary>
        /// What user(s) to filter - empty if none.
        /// </summary>
        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive", IsCollection = true)]
        public List<string> Authors { get; set; }

        /// <summary>
        /// The element type filter.
        /// </summary>
        [Obsolete("Obsolete after 2.2. We pretty much need to always use FileType instead of ElementType. If that's wrong, this will go away.")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Long, IsCollection = true)]
        public List<int> ElementTypes { get; set; }

        /// <summary>
        /// The filetype filter - ALL should be empty
        /// </summary>
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Long, IsCollection = true)]
        public List<int> FileTypes { get; set; }

        /// <summary>
        /// Names to exclude.
        /// </summary>
        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public string ExcludeNamesFilter { get; set; }

        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public string IncludeTagsFilter { get; set; }

        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public string ExcludeTagsFilter { get; set; }

        /// <summary>
        /// The family category filter.
        /// </summary>
        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public string FamilyCategory { get; set; }

        /// <summary>
        /// The material class filter.
        /// </summary>
        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive", IsCollection = true)]
        public List<string> MaterialClasses { get; set; }

        /// <summary>
        /// The fill pattern filter.
        /// </summary>
        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive", IsCollection = true)]
        public List<string> FillPatternTypes { get; set; }

        /// <summary>
        /// Filter to remove below this star rating filter value.
        /// </summary>
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Long)]
        public int MinimumStarRating { get; set; }

        /// <summary>
        /// Name filter.
        /// </summary>
        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public string NameFilter { get; set; }

        /// <summary>
        /// The sorting selection.
        /// </summary>
        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public SearchFilterSortMode SortMode { get; set; }

        /// <summary>
        /// Measurement system.
        /// </summary>
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Long)]
        public int MeasurementSystem { get; set; }

        /// <summary>
        /// Null means no target program is chosen. ResetFilters restores null, and TargetYear reads
        /// it as the highest-valued member.
        /// </summary>
        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public DesignProgram? TargetDesignProgram { get; set; }

        /// <summary>
        /// Other design program versions that are only counted in the analytics.
        /// </summary>
        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive", IsCollection = true)]
        public List<DesignProgram?> OtherDesignProgramsToCountOnly { get; set; }

        /// <summary>
        /// The username to filter on.
        /// </summary>
        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public string FilterUsername { get; set; }

        /// <summary>
        /// Include search fields. This is a set of KVP's.
        /// </summary>
        [Obsolete("last valid in 3.5.0.0")]
        public Dictionary<SearchField, Dictionary<SearchSubfield, bool>> IncludeSearchFields { get; set; }

        /// <summary>
        /// Target year filter. - deprecated at 2.2
        /// </summary>
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Long)]
        [Obsolete("Obsoleted as of 2.2")]
        public int TargetYear
        {
            // With no target set, this reads as the highest-valued DesignProgram, since
            // Enum.GetValues returns members sorted by value.
            get => (int)(TargetDesignProgram ?? Enum.GetValues(typeof(DesignProgram)).Cast<DesignProgram>().Last());
            set
            {
                // Zero means the latest program. It stores the highest-valued member, so writing 0
                // and reading back gives that member's number, not 0. Any other number is cast
                // without a range check.
                if (value == 0)
                    TargetDesignProgram = Enum.GetValues(typeof(DesignProgram)).Cast<DesignProgram>().Last();
                else
                    TargetDesignProgram = (DesignProgram)value;
            }
        }

        /// <summary>
        /// Favorites only filter.
        /// </summary>
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Boolean)]
        public bool FavoritesOnly
        {
            get => _favorites;
            set
            {
                _favorites = value;
                // The setter fires on every assignment, so ResetFilters raises it even when the
                // value is unchanged.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FavoritesOnly)));
            }
        }

        /// <summary>
        /// Property changed event handler
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Override
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Null and any other type give false.
            if (obj is SearchFilterSettings)
            {
                var other = (SearchFilterSettings)obj;
                var searchFieldsEqual = false;
                // Null SearchFields counts as the default list. An object with null and one
                // holding the five default names in the same order therefore compare equal.
                if (other.SearchFields == null && SearchFields == null)
                    searchFieldsEqual = true;
                else if ((other?.SearchFields ?? DefaultSearchFields).SequenceEqual((SearchFields ?? DefaultSearchFields)))
                    searchFieldsEqual = true;
                // Lists are compared element by element in order, so the same authors or file
                // types in a different order make the settings unequal. Strings are compared
                // ordinally with ==, so null and empty differ.
                return other.ApprovalStatus == ApprovalStatus && other.Authors.SequenceEqual(Authors) &&
                    other.ElementTypes.SequenceEqual(ElementTypes) && other.ExcludeNamesFilter == ExcludeNamesFilter &&
                    other.ExcludeTagsFilter == ExcludeTagsFilter && other.FamilyCategory == FamilyCategory &&
                    other.FavoritesOnly == FavoritesOnly && other.FileActivityStatus == FileActivityStatus &&
                    other.FileTypes.SequenceEqual(FileTypes) && other.FillPatternTypes.SequenceEqual(FillPatternTypes) &&
                    other.FilterUsername == FilterUsername && other.IncludeTagsFilter == IncludeTagsFilter &&
                    other.MaterialClasses.SequenceEqual(MaterialClasses) && other.MeasurementSystem == MeasurementSystem &&
                    other.MinimumStarRating == MinimumStarRating && other.NameFilter == NameFilter &&
                    other.OtherDesignProgramsToCountOnly.SequenceEqual(OtherDesignProgramsToCountOnly) &&
                    other.RevitParameterFilters.SequenceEqual(RevitParameterFilters) && other.SortMode == SortMode
                    && other.TargetDesignProgram == TargetDesignProgram && searchFieldsEqual;
            }
            return false;
        }

        /// <summary>
        /// supresses compiler warning
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return (int)ApprovalStatus ^ (int)SortMode ^ MinimumStarRating;
        }

        /// <summary>
        /// Resets the filters to initial state.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public void ResetFilters()
        {
            FileActivityStatus = FileActivityStatus.Active;
            ApprovalStatus = ApprovalStatus.Approved;
            Authors = new();
            ElementTypes = new();
            FileTypes = new();
            FavoritesOnly = false;
            FamilyCategory = string.Empty;
            MinimumStarRating = 0;
            NameFilter = string.Empty;
            SortMode = SearchFilterSortMode.Default;
            ExcludeNamesFilter = string.Empty;
            IncludeTagsFilter = string.Empty;
            ExcludeTagsFilter = string.Empty;
            TargetDesignProgram = null;
            // Unlike the other text filters this resets to null, not empty. Equals treats null and
            // "" as different values.
            FilterUsername = null;
            MeasurementSystem = 0;
        }

        /// <summary>
        /// clone
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Starts from the parameterless constructor, so any property not assigned below keeps
            // that constructor's default rather than this object's value. The lists are copied
            // into new List instances, so adding to or removing from the clone's lists leaves this
            // object's lists unchanged.
            return new SearchFilterSettings()
            {
                ApprovalStatus = ApprovalStatus,
                ExcludeNamesFilter = ExcludeNamesFilter,
                FamilyCategory = FamilyCategory,
                FavoritesOnly = FavoritesOnly,
                Authors = new List<string>(Authors),
                IncludeTagsFilter = IncludeTagsFilter,
                ExcludeTagsFilter = ExcludeTagsFilter,
                FileActivityStatus = FileActivityStatus,
                FileTypes = new List<int>(FileTypes),
                FillPatternTypes = new List<string>(FillPatternTypes),
                FilterUsername = FilterUsername,
                MaterialClasses = new List<string>(MaterialClasses),
                MinimumStarRating = MinimumStarRating,
                NameFilter = NameFilter,
                OtherDesignProgramsToCountOnly = new List<DesignProgram?>(OtherDesignProgramsToCountOnly),
                RevitParameterFilters = new List<RevitParameterFilter>(RevitParameterFilters),
                SearchFields = new List<string>(SearchFields ?? DefaultSearchFields),
                ShouldFindRevitProjectsLowerThanTheTargetDesignProramYear = ShouldFindRevitProjectsLowerThanTheTargetDesignProramYear,
                SortMode = SortMode,
                TargetDesignProgram = TargetDesignProgram,
                MeasurementSystem = MeasurementSystem,
            };
        }

        /// <summary>
        /// implementation
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public bool Equals(SearchFilterSettings x, SearchFilterSettings y)
        {
            // Two nulls are equal and one null alone is not. Both checks come before delegating,
            // so x.Equals is never called on null.
            if (x == null && y == null)
            {
                return true;
            }

            if (x == null || y == null)
            {
                return false;
            }

            // Delegates to the instance override, so both forms of equality stay in step.
            return x.Equals(y);
        }

        /// <summary>
        /// implementation
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int GetHashCode(SearchFilterSettings obj)
        {
            return obj == null ? 0 : obj.GetHashCode();
        }

        /// <summary>
        /// Default search fields that we want to search through.
        /// </summary>
        public readonly static List<string> DefaultSearchFields = new() { "Title", "Family", "Category", "MaterialClass", "Tag" };
    }
}
