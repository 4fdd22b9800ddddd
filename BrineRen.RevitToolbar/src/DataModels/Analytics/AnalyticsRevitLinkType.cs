/*
 * Records a Revit link type: its nesting and CAD flags, attachment type and path type. It also
 * records its place in the link tree as a parent id and a list of child ids.
 */
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.Utils;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsRevitLinkType : AnalyticsElement
    {
        public bool IsICADLinkType { get; set; }

        public bool IsNestedLink { get; set; }

        public string ModelPath { get; set; }

        public string AttachmentType { get; set; }

        public string PathType { get; set; }

        public bool IsExternalFileReference { get; set; }

        public int? ParentId { get; set; }

        public List<int> ChildIds { get; set; }

        public AnalyticsRevitLinkType(IRevitLinkType revitLinkType) : base(revitLinkType)
        {
            IsNestedLink = revitLinkType.IsNestedLink;
            IsICADLinkType = revitLinkType.IsICADLinkType;
            AttachmentType = revitLinkType.AttachmentType.ToString();
            
            // Any exception while reading PathType is caught and recorded as "Unknown" instead of
            // aborting the record.
            try
            {
                PathType = revitLinkType.PathType.ToString();
            }
            catch
            {
                PathType = "Unknown";
            }

            // A null parent id leaves ParentId null. A null child list becomes an empty list, so
            // ChildIds is never null after construction.
            ParentId = revitLinkType.GetParentId()?.Value.NarrowId();
            ChildIds = revitLinkType.GetChildIds()?.Select(e => e.Value.NarrowId()).ToList() ?? new List<int>();
        }
    }
}
