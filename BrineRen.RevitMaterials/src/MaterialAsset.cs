using System.Collections.Generic;
using Newtonsoft.Json;

namespace BrineRen.RevitMaterials.Materials
{
    /// <summary>
    /// One asset of a material (appearance or physical) as a list of labelled sections, in the
    /// order the subclass adds them.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public abstract class MaterialAsset
    {
        protected MaterialAsset(string kind)
        {
            Kind = kind;
        }

        [JsonProperty("kind")]
        public string Kind { get; }

        [JsonProperty("sections")]
        public List<MaterialAssetSection> Sections { get; } = new List<MaterialAssetSection>();

        protected void AddSection(MaterialAssetSection section)
        {
            Sections.Add(section);
        }
    }
}
