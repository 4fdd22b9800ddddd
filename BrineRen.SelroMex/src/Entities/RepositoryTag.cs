using System;

namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// User tag entity
    /// </summary>
    public class RepositoryTag
    {
        /// <summary>
        /// Tag string, lowercased and whitespace trimmed
        /// </summary>
        public string TagString { get; set; }

        /// <summary>
        /// Searchable tag string
        /// </summary>
        public string SearchableTagString { get; set; }

        /// <summary>
        /// Unique ID
        /// </summary>
        public Guid TagId { get; set; }

        /// <summary>
        /// Revision number - this may be obsolete. FileId is the Unique ID, and FileId doesn't change per version.
        /// </summary>
        public int RepositoryNumber { get; set; }
    }
}
