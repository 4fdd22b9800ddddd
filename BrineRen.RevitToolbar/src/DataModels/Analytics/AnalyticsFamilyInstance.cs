/*
 * Records a placed family instance, linking it to its family and type by unique id and wrapping
 * its location in an AnalyticsLocation.
 */
using System.Collections.Generic;
using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsFamilyInstance : AnalyticsElement

    {
        public string FamilyId { get; set; }

        public string TypeId { get; set; }

        public AnalyticsLocation Location { get; set; }

        public List<AnalyticsTypeParameter> Parameters { get; set; }

        public AnalyticsFamilyInstance(IFamilyInstance element) : base(element)
        {
            FamilyId = element.Symbol.Family.UniqueId;
            TypeId = element.Symbol.UniqueId;
            Location = new AnalyticsLocation(element.Location);
            // Created empty here, and nothing in the constructor adds to it.
            Parameters = new List<AnalyticsTypeParameter>();
        }
    }
}
