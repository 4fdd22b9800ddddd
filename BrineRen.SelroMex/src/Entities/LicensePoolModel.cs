/*
 * Plain data holder for a license pool: id, name, license and user counts, a selection flag, type
 * text and tooltip text.
 */
using System;

namespace BrineRen.SelroMex.Entities
{
    public class LicensePoolModel
    {
        public Guid LicensePoolId { get; set; }
        public string Name { get; set; }
        public int LicenseCount { get; set; }
        public int UserCount { get; set; }
        public bool Selected { get; set; }
        public string Type { get; set; }
        public string TooltipText { get; set; }
    }
}
