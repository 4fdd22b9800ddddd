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

        /// <summary>
        /// A null property, as MakeFromConnected gives for a property with no texture, adds nothing.
        /// </summary>
        public void Add(MaterialAssetProperty property)
        {
            if (property != null) Properties.Add(property);
        }

        public void AddRange(IEnumerable<MaterialAssetProperty> properties)
        {
            Properties.AddRange(properties);
        }
    }
}
