/*
 * Adds a category string, serialized as "category", to the base element fields.
 */
using System;
using Newtonsoft.Json;
using BrineRen.SelroMex.Util;

namespace BrineRen.SelroMex.Entities.Revit
{
    [Serializable]
    public class RevitFamily : RevitElement
    {
        [JsonProperty("category")]
        public string Category { get; set; }
    }  
}
