/*
 * Records one license lease: who held which license from which pool, checkout, due and check-in
 * times, type, expiry flag, and counts of searches and downloads.
 */
using System;

namespace BrineRen.SelroMex.Entities.Licensing
{
    public class Lease
    {
        #region Instance Properties

        public Guid LeaseId { get; set; }

        public string Username { get; set; }

        public Guid LicensePoolId { get; set; }

        public Guid CompanyId { get; set; }

        public Guid UserId { get; set; }

        public Guid LicenseId { get; set; }

        public DateTime CheckoutTime { get; set; }

        /// <summary>
        /// Stays null while the lease has not been checked in.
        /// </summary>
        public DateTime? CheckinTime { get; set; }

        public DateTime Due { get; set; }

        public Enums.Licensing.LicenseType LicenseType { get; set; }

        public bool Expired { get; set; }

        public int Searches { get; set; }

        public int Downloads { get; set; }

        #endregion
    }
}
