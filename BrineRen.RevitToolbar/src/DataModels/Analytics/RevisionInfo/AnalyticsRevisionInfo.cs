/*
 * Collects revision settings for analytics: alphanumeric and numeric numbering data, the numbering
 * style as text, cloud spacing with an acceptability flag, and the revisions.
 */
using System.Collections.Generic;

namespace BrineRen.RevitToolbar.DataModels.Analytics.RevisionInfo
{
    public class AnalyticsRevisionInfo
    {
        public AnalyticsAlphaNumericRevisionInfo AlphaNumericRevisionInfo { get; set; }
        public AnalyticsNumericRevisionInfo NumericRevisionInfo { get; set; }
        public string NumberingStyle { get; set; }
        public double RevisionCloudSpacing { get; set; }
        public bool IsAcceptableCloudSpacing { get; set; }
        /// <summary>
        /// Unlike the list properties in the other analytics classes, this one has no initializer
        /// and stays null until assigned.
        /// </summary>
        public List<AnalyticsRevision> Revisions { get; set; }
    }
}
