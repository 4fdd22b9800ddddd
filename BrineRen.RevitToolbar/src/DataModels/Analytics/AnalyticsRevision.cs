/*
 * Records a revision. The constructor fills only the base element fields, so date, number, issue
 * details, description and sequence keep their defaults until assigned after construction.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsRevision : AnalyticsElement
    {
        public string RevisionDate { get; set; }

        public string RevisionNumber { get; set; }

        public bool Issued { get; set; }

        public string IssuedBy { get; set; }

        public string IssuedTo { get; set; }

        public string Description { get; set; }

        public int SequenceNumber { get; set; }

        public AnalyticsRevision(IElement element) : base(element)
        {
            
        }
    }
}
