using System;

namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// Rating entity
    /// </summary>
    public class RepositoryRating
    {
        /// <summary>
        /// Unique ID
        /// </summary>
        public Guid RatingId { get; set; }

        /// <summary>
        /// Username of the person that rated the repository
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Rating (star) value
        /// </summary>
        public int RatingValue { get; set; }

        /// <summary>
        /// FileId
        /// </summary>
        public Guid FileId { get; set; }

        /// <summary> 
        /// Revision number - this may be obsolete. FileId is the Unique ID, and FileId doesn't change per version.
        /// </summary> 
        public int RepositoryNumber { get; set; }
    }
}
