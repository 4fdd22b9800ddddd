/*
 * Licence count for one date, with a preformatted date string and a list of leases.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace BrineRen.BraririaCore.Entities.Licensing
{
    [ComVisible(true)]
    public class LicenseUsage
    {
        public DateTime Date { get; set; }
        public string DateString { get; set; }
        public int Licenses { get; set; }
        public List<Lease> Leases { get; set; }

        public LicenseUsage(DateTime date, int licenses)
        {
            Date = date;
            // Formatted once here with the current culture's short date pattern. Setting Date
            // later does not update this string.
            DateString = date.ToShortDateString();
            Licenses = licenses;
            // Starts empty, never null, when built through this constructor.
            Leases = new List<Lease>();
        }
    }
}
