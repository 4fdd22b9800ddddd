/*
 * Records a Revit link instance with its category name. It maps the instance's type id to a string
 * through the static RevitLinkTypes map, which is keyed by narrowed type element id and must be
 * filled before construction.
 */
using System.Collections.Generic;
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.Utils;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsRevitLink : AnalyticsElement
    {
        public static Dictionary<int, string> RevitLinkTypes { get; set; } = new Dictionary<int, string>();

        public string TypeId { get; set; }

        public string CategoryName { get; set; }

        public AnalyticsRevitLink(IRevitLinkInstance revitLink) : base(revitLink)
        {
            CategoryName = revitLink.Category.Name;
            var typeId = revitLink.GetTypeId();

            // A null or invalid type id returns early, leaving TypeId null, and a missing key does
            // the same.
            if (typeId is null || typeId == typeId.InvalidElementId)
            {
                return;
            }

            if (RevitLinkTypes.ContainsKey(typeId.Value.NarrowId()))
            {
                TypeId = RevitLinkTypes[typeId.Value.NarrowId()];
            }
        }
    }
}
