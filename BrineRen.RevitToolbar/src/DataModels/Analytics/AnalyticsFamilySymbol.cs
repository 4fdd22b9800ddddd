/*
 * Analytics record for a family symbol: element data from the base plus a list of type parameters,
 * which neither constructor fills.
 */
using System.Collections.Generic;
using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsFamilySymbol : AnalyticsElement
    {
        public List<AnalyticsTypeParameter> TypeParameters { get; set; } = new List<AnalyticsTypeParameter>();

        public AnalyticsFamilySymbol() { }

        public AnalyticsFamilySymbol(IFamilySymbol familySymbol) : base(familySymbol) { }
    }
}
