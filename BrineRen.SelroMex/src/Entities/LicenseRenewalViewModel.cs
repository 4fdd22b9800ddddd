/*
 * Carries a license renewal outcome: success flag, optional license id, license type and due date
 * as text.
 */
using System;
using BrineRen.SelroMex.Enums.Licensing;

namespace BrineRen.SelroMex.Entities
{
    public class LicenseRenewalViewModel
    {
        public bool Success { get; set; }
        public Guid? LicenseId { get; set; }
        public LicenseType LicenseType { get; set; }
        public string LicenseDue { get; set; }
    }
}
