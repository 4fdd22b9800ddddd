/*
 * Adds a category and a system family name, serialized as "category" and "systemFamilyName".
 */
using System;
using Newtonsoft.Json;
using BrineRen.SelroMex.Util;

namespace BrineRen.SelroMex.Entities.Revit
{
    [Serializable]
    public class RevitSystemType : RevitElement
    {
        /// <summary>
        /// PropertyName sets the JSON name, just as the positional form does in the base class.
        /// </summary>
        [JsonProperty(PropertyName = "category")]
        public string Category { get; set; }

        [JsonProperty(PropertyName = "systemFamilyName")]
        public string SystemFamilyName { get; set; }
    }
}
