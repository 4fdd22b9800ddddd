/*
 * Holds one brand's details as plain settable properties, tied to its company by CompanyId.
 */
using System;

namespace BrineRen.SelroMex.Entities
{
    public class BrandDetail
    {
        /// <summary>
        /// Identifies the brand; ChannelDetail.BrandId points back to it.
        /// </summary>
        public Guid BrandId { get; set; }

        public Guid CompanyId { get; set; }

        public string BrandName { get; set; }

        public string IconUrl { get; set; }

        public string Description { get; set; }

        public string WebsiteAddress { get; set; }

        public string ContactEmail { get; set; }
    }
}
