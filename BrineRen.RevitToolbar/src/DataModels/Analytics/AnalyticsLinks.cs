/*
 * Bundles the four link collections: CAD link types, CAD links, Revit link types and Revit links.
 * Each is initialised to an empty list so it can be appended to directly.
 */
using System.Collections.Generic;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsLinks
    {
        public List<AnalyticsCadLinkType> CadLinkTypes { get; set; } = new List<AnalyticsCadLinkType>();

        public List<AnalyticsCadLink> CadLinks { get; set; } = new List<AnalyticsCadLink>();

        public List<AnalyticsRevitLinkType> RevitLinkTypes { get; set; } = new List<AnalyticsRevitLinkType>();

        public List<AnalyticsRevitLink> RevitLinks { get; set; } = new List<AnalyticsRevitLink>();

        public AnalyticsLinks()
        {

        }
    }
}
