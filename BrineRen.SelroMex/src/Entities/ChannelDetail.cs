/*
 * Holds one channel's details as plain settable properties, linked to its company and brand by
 * their Guids.
 */
using System;

namespace BrineRen.SelroMex.Entities
{
    public class ChannelDetail
    {
        public Guid ChannelId { get; set; }

        public string ChannelName { get; set; }

        public Guid CompanyId { get; set; }

        public Guid BrandId { get; set; }

        public string IconUrl { get; set; }

        public bool IsPublished { get; set; }
    }
}
