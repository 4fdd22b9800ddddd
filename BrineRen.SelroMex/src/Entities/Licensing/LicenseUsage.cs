using System;
using System.Collections.Generic;

namespace BrineRen.SelroMex.Entities.Licensing
{
    /// <summary>
    /// Counts the licenses for one date and holds the leases behind that count.
    /// </summary>
    public class LicenseUsage
    {
        #region Instance Properties

        public DateTime Date { get; set; }

        public string DateString { get; set; }

        public int Licenses { get; set; }

        public List<Lease> Leases { get; set; }

        #endregion

        #region Constructors

        public LicenseUsage(DateTime date, int licenses)
        {
            Date = date;
            // Uses the current culture's short date format, and is set only here, so later changes
            // to Date leave it stale.
            DateString = date.ToShortDateString();
            Licenses = licenses;
            // Starts empty; callers add leases.
            Leases = new List<Lease>();
        }

        #endregion
    }
}
