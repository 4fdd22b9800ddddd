/*
 * Base for every Revit element type here: an integer id, a name and an exportable flag, mapped to
 * lowercase JSON names.
 */
using Newtonsoft.Json;
using System;

namespace BrineRen.SelroMex.Entities.Revit
{
    [Serializable]
    public class RevitElement
    {
        /// <summary>
        /// JsonProperty fixes the lowercase JSON names that every subclass inherits.
        /// </summary>
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("exportable")]
        public bool Exportable { get; set; }
    }
}
