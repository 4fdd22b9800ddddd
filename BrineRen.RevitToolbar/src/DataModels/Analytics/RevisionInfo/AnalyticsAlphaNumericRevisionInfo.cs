/*
 * Alphanumeric revision numbering data: prefix, suffix and an ordered list of sequence values,
 * null until assigned.
 */
using System.Collections.Generic;

namespace BrineRen.RevitToolbar.DataModels.Analytics.RevisionInfo
{
    public class AnalyticsAlphaNumericRevisionInfo
    {
        public string Prefix { get; set; }
        public string Suffix { get; set; }
        public IList<string> Sequence { get; set; }
    }
}
