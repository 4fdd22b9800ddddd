using System;
using System.Collections.Generic;
using BrineRen.SelroMex.Enums;
using BrineRen.SelroMex.Entities.Search;

namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// Saved Search Entity
    /// </summary>
    public class SavedSearch
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SavedSearch"/> class.
        /// </summary>
        public SavedSearch()
        {
        }

        /// <summary>
        /// Gets or sets the SavedSearchid.
        /// </summary>
        /// <value>The SavedSearchid.</value>
        public Guid SavedSearchId { get; set; }

        /// <summary>
        /// To maintain 3.0, tO be deprecated in 3.5
        /// </summary>
        /// <value>The SavedSearchid.</value>
        [Obsolete("Obsolete as of 3.0")]
        public Guid SmartFolderId { get { return SavedSearchId; } set { SavedSearchId = value; } }

        /// <summary>
        /// Kilimanjaro - opaque list of repository Ids to search
        /// </summary>
        public string RepoIds { get; set; }

        /// <summary>
        /// Channel Ids
        /// </summary>
        public string ChannelIds { get; set; }

        /// <summary>
        /// Search term
        /// </summary>
        public string SearchTerm { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }
        
        /// <summary>
        /// Sort type id
        /// </summary>
        public SearchFilterSortMode SortTypeId { get; set; }

        /// <summary>
        /// Minimum number of stars for search
        /// </summary>
        public int MinimumStars { get; set; }

        /// <summary>
        /// Flag to show only favorites
        /// </summary>
        public bool? FavoritesOnly { get; set; }

        /// <summary>
        /// Filter by name
        /// </summary>
        public string NameFilter { get; set; }

        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        /// <value>The user id.</value>
        public Guid? UserId { get; set; }

        /// <summary>
        /// Gets or sets the company id.
        /// </summary>
        /// <value>The company id.</value>
        public Guid? CompanyId { get; set; }

        /// <summary>
        /// Gets or sets the groups.
        /// </summary>
        /// <value>The groups.</value>
        public IEnumerable<SavedSearchGroup> Groups { get; set; }

        /// <summary>
        /// Gets or sets the graphic.
        /// </summary>]
        public string Graphic { get; set; }

        /// <summary>
        /// Gets or sets the tags.
        /// </summary>
        public string Tags { get; set; }

        /// <summary>
        /// Gets or sets the category filters
        /// </summary>
        public List<string> Categories { get; set; }

        /// <summary>
        /// Gets or sets the author filters
        /// </summary>
        public List<string> Authors { get; set; }

        /// <summary>
        /// Gets or sets the element types.
        /// </summary>
        [Obsolete("Obsolete after 2.2; use FileTypes instead.")]
        public List<int> ElementTypes { get; set; }

        /// <summary>
        /// Gets or sets the element types. For 2.2 this is called 'File Types' instead.
        /// </summary>
        public List<int> FileTypes { get; set; }

        /// <summary>
        /// Gets or sets the excluded tags.
        /// </summary>
        public string ExcludeTags { get; set; }

        /// <summary>
        /// Gets or sets the excluded names.
        /// </summary>
        public string ExcludeNames { get; set; }

        /// <summary>
        /// This is not backward compatible - the dictionary key is changed never to be the 
        /// same as it was before. And the subfield option is keyed differently too.
        /// </summary>
        [Obsolete("last valid in 3.5.0.0")]
        public Dictionary<SearchField, Dictionary<SearchSubfield, bool>> IncludeSearchFields { get; set; }

        /// <summary>
        /// Has no attribute and no doc comment, unlike IncludeSearchFields above it, whose
        /// dictionary keys this string list stands alongside. It stays null unless assigned, as do
        /// every list and collection on this class, because the constructor initialises nothing.
        /// </summary>
        public List<string> SearchFields { get; set; }

        /// <summary>
        /// Gets or sets the revit parameter filters
        /// </summary>
        public List<RevitParameterFilter> RevitParameterFilters { get; set; }

        /// <summary>
        /// Material Class
        /// </summary>
        public string MaterialClass { get; set; }

        /// <summary>
        /// Fill Pattern Type
        /// </summary>
        public string FillPatternType { get; set; }

        /// <summary>
        /// Imperial or Metric measurement system
        /// </summary>
        public MeasurementSystem? MeasurementSystem { get; set; }
    }
}
