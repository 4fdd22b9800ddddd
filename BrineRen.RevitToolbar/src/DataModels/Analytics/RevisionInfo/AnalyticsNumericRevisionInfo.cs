/*
 * Numeric revision numbering data: prefix, suffix and the number the sequence starts from.
 */
namespace BrineRen.RevitToolbar.DataModels.Analytics.RevisionInfo
{
    public class AnalyticsNumericRevisionInfo
    {
        public string Prefix { get; set; }
        public string Suffix { get; set; }
        public int StartNumber { get; set; }
    }
}
