/*
 * Records an image instance and maps its type id to a string through the static ImageTypes map.
 * That map is keyed by narrowed type element id and must be populated before construction.
 */
using System.Collections.Generic;
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.Utils;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsImageInstance : AnalyticsElement
    {
        public static Dictionary<int, string> ImageTypes { get; set; } = new Dictionary<int, string>();

        public string TypeId { get; set; }

        public AnalyticsImageInstance(IElement element) : base(element)
        {
            var typeId = element.GetTypeId();

            // A null or invalid type id returns early, and a key missing from the map also leaves
            // TypeId null.
            if (typeId is null || typeId == typeId.InvalidElementId)
            {
                return;
            }

            if (ImageTypes.ContainsKey(typeId.Value.NarrowId()))
            {
                TypeId = ImageTypes[typeId.Value.NarrowId()];
            }
        }
    }
}
