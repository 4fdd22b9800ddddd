/*
 * Records a CAD link type. The constructor fills only IsICADLinkType, so ModelPath, PathType and
 * IsExternalFileReference keep their defaults until assigned after construction.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsCadLinkType : AnalyticsElement
    {
        public string ModelPath { get; set; }

        public bool IsICADLinkType { get; set; }

        public string PathType { get; set; }

        public bool IsExternalFileReference { get; set; }

        public AnalyticsCadLinkType(ICADLinkType cadLinkType) : base(cadLinkType)
        {
            IsICADLinkType = cadLinkType.IsICADLinkType;
        }
    }
}
