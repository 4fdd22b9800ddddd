using System.Collections.Generic;
using Newtonsoft.Json;

namespace BrineRen.RevitMaterials.Materials
{
    /// <summary>
    /// A titled group of rows. A section is itself a row, so a section can hold subsections.
    /// </summary>
    public class MaterialAssetSection : MaterialAssetProperty
    {
        public MaterialAssetSection(string name) : base(name, "section") { }

        [JsonProperty("properties")]
        public List<MaterialAssetProperty> Properties { get; } = new List<MaterialAssetProperty>();

        public void Add(MaterialAssetProperty property)
        {
            Properties.Add(property);
        }

        public void AddRange(IEnumerable<MaterialAssetProperty> properties)
        {
            Properties.AddRange(properties);
        }
    }
}
