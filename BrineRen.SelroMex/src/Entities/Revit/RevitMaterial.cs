/*
 * Adds a class string, serialized as "class", to the base element fields.
 */
using System;
using Newtonsoft.Json;
using BrineRen.SelroMex.Util;

namespace BrineRen.SelroMex.Entities.Revit
{
    [Serializable]
    public class RevitMaterial : RevitElement
    {
        [JsonProperty("class")]
        public string Class { get; set; }
    }
}
