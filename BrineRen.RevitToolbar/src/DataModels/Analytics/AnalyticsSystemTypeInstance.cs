/*
 * Records an element and maps its type id to a string through the static SystemTypes map. That map
 * is keyed by narrowed type element id and must be populated before construction.
 */
using BrineRen.RevitCommon;
using System.Collections.Generic;
using BrineRen.RevitToolbar.Utils;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsSystemTypeInstance : AnalyticsElement
    {
        public static Dictionary<int, string> SystemTypes { get; set; } = new Dictionary<int, string>();

        public string TypeId { get; set; }

        public AnalyticsSystemTypeInstance(IElement element) : base(element)
        {
            var typeId = element.GetTypeId();

            // A null or invalid type id, or one missing from the map, leaves TypeId null.
            if (typeId is null || typeId == typeId.InvalidElementId)
            {
                return;
            }

            if (SystemTypes.ContainsKey(typeId.Value.NarrowId()))
            {
                TypeId = SystemTypes[typeId.Value.NarrowId()];
            }
        }
    }
}
