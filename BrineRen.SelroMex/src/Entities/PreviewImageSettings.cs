/*
 * JSON-bound settings for generating 2D and 3D preview images: two enable flags, a required set of
 * hidden-element flags, and optional per-category lists. Json.NET enforces the Required.Always
 * marks while deserializing, so a JSON document that lacks one of those properties, or sets it to
 * null, fails instead of quietly taking a default.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BrineRen.SelroMex.Entities
{
    public class PreviewImage2DCategories
    {
        /// <summary>
        /// Required.Always makes Json.NET throw a JsonSerializationException when this property is
        /// absent or null.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Category { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int DisplayStyle { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int ViewDetailLevel { get; set; }
    }

    public class PreviewImage3DCategories
    {
        [JsonProperty(Required = Required.Always)]
        public string Category { get; set; }

        [JsonProperty(Required = Required.Always)]
        public IEnumerable<ViewOptions> ViewOptions { get; set; }
    }

    /// <summary>
    /// All fourteen flags are required, so a settings document must list every one of them
    /// explicitly.
    /// </summary>
    public class PreviewImageHiddenElements
    {
        [JsonProperty(Required = Required.Always)]
        public bool Connectors { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool Dimensions { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool FlipControls { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool HostElements { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool ImportedElements { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool InvisibleLines { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool Levels { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool LightSources { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool ReferencePlanes { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool ReferenceLines { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool ReferencePoints { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool RoomCalculationsPoints { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool Text { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool Voids { get; set; }
    }

    public class PreviewImageSettings
    {
        /// <summary>
        /// C# names cannot begin with a digit, so PropertyName maps the JSON keys that start with
        /// "3D" or "2D".
        /// </summary>
        [JsonProperty(PropertyName = "3DPreviewImagesEnabled", Required = Required.Always)]
        public bool ThreeDPreviewImagesEnabled { get; set; }

        [JsonProperty(PropertyName = "2DPreviewImagesEnabled", Required = Required.Always)]
        public bool TwoDPreviewImagesEnabled { get; set; }

        [JsonProperty(Required = Required.Always)]
        public PreviewImageHiddenElements HiddenElements { get; set; }

        /// <summary>
        /// Neither category list is required, so either may be null after deserialization and must
        /// be checked before enumerating.
        /// </summary>
        [JsonProperty(PropertyName = "3DCategories")]
        public IEnumerable<PreviewImage3DCategories> ThreeDCategories { get; set; }

        [JsonProperty(PropertyName = "2DCategories")]
        public IEnumerable<PreviewImage2DCategories> TwoDCategories { get; set; }
    }
}
