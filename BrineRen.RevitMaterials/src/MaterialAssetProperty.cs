using System.IO;
using System.Linq;
using BrineRen.RevitCommon;
using Newtonsoft.Json;

namespace BrineRen.RevitMaterials.Materials
{
    /// <summary>
    /// One labelled row of a section. The type tells the reader how to show the value.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public abstract class MaterialAssetProperty
    {
        protected MaterialAssetProperty(string name, string type)
        {
            Name = name;
            Type = type;
        }

        [JsonProperty("name", Order = -3)]
        public string Name { get; }

        [JsonProperty("type", Order = -2)]
        public string Type { get; }

        /// <summary>
        /// Makes an image row from the texture connected to the property. Returns null when nothing
        /// is connected, or when the connected asset names no bitmap file.
        /// </summary>
        public static MaterialAssetProperty MakeFromConnected(IAssetProperty property, string name = null)
        {
            var connected = property.GetAllConnectedProperties().FirstOrDefault() as IAsset;
            var file = connected == null ? null : MaterialParser.FindAssetFile(connected, "unifiedbitmap_Bitmap", false)?.FirstOrDefault();
            return file == null ? null : new MaterialAssetStringProperty(name ?? "Image", Path.GetFileName(file));
        }
    }
}
