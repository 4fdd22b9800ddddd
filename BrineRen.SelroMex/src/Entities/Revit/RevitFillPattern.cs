/*
 * Adds a type string, serialized as "type", to the base element fields.
 */
using System;
using Newtonsoft.Json;
using BrineRen.SelroMex.Util;

namespace BrineRen.SelroMex.Entities.Revit
{
    [Serializable]
    public class RevitFillPattern: RevitElement
    {
        [JsonProperty("type")]
        public string Type { get; set; }
    }
}
