/*
 * Builds an analytics record for an imported CAD instance. It adds the category name and linked
 * flag, then maps the instance's type id to a string through the static CadLinkTypes map. That map
 * must be filled before any instance is built.
 */
using System.Collections.Generic;
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.Utils;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsCadLink : AnalyticsElement
    {
        /// <summary>
        /// Shared by every instance and keyed by the narrowed type element id. A key that is
        /// missing leaves TypeId null.
        /// </summary>
        public static Dictionary<int, string> CadLinkTypes { get; set; } = new Dictionary<int, string>();

        public string TypeId { get; set; }

        public string CategoryName { get; set; }

        public bool IsLinked { get; set; }

        public AnalyticsCadLink(IImportInstance cadLink) : base(cadLink)
        {
            CategoryName = cadLink.Category.Name;
            IsLinked = cadLink.IsLinked;
            var typeId = cadLink.GetTypeId();

            // A null or invalid type id returns early, leaving TypeId null while the base fields
            // are already set.
            if (typeId is null || typeId == typeId.InvalidElementId)
            {
                return;
            }

            if (CadLinkTypes.ContainsKey(typeId.Value.NarrowId()))
            {
                TypeId = CadLinkTypes[typeId.Value.NarrowId()];
            }
        }
    }
}
