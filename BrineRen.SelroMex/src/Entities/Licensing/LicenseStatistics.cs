/*
 * Sums license counts and user activity; Usage starts empty so callers can append without a null
 * check.
 */
using System.Collections.Generic;

namespace BrineRen.SelroMex.Entities.Licensing
{
    public class LicenseStatistics
    {
        #region Instance Properties

        public int TotalLicenses { get; set; }

        public int TotalUsers { get; set; }

        public int CurrentlyLoggedIn { get; set; } 

        public int AverageDailyUsers { get; set; } 

        /// <summary>
        /// One entry per LicenseUsage the caller adds.
        /// </summary>
        public List<LicenseUsage> Usage { get; set; }

        #endregion

        #region Constructors

        public LicenseStatistics()
        {
            Usage = new List<LicenseUsage>();
        }

        #endregion
    }
}
