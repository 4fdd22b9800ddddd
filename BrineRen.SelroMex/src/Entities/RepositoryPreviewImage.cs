using System;
using BrineRen.SelroMex.Enums;

namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// Preview Image Entity
    /// </summary>
    public class RepositoryPreviewImage
    {
        /// <summary>
        /// Unique ID
        /// </summary>
        public Guid PreviewImageId { get; set; }

        /// <summary>
        /// Parent Entity Type, eg. Repository
        /// </summary>
        public EntityType ParentEntityType { get; set; }

        /// <summary>
        /// Image Type is algorthimic or uploaded
        /// </summary>
        public ImageType ImageType { get; set; }

        /// <summary>
        /// Sort order is mostly deprecated (eg. algorthimic, other)
        /// </summary>
        public int SortOrder { get; set; }

        /// <summary>
        /// Image status
        /// </summary>
        public ImageStatus ImageStatus { get; set; }

        /// <summary>
        /// Small Image URL
        /// </summary>
        public string SmallImageUrl { get; set; }

        /// <summary>
        /// Medium Image URL
        /// </summary>
        public string MediumImageUrl { get; set; }

        /// <summary>
        /// Large Image URL
        /// </summary>
        public string LargeImageUrl { get; set; }

        /// <summary>
        /// Date created `UTC
        /// </summary>
        public DateTime CreatedUtc { get; set; }
    }
}
