/*
 * Holds display settings as integer codes; Newtonsoft.Json rejects input that lacks any of the
 * three codes, while IsDefault is optional and defaults to false.
 */
using Newtonsoft.Json;

namespace BrineRen.SelroMex.Entities
{
    public class ViewOptions
    {
        [JsonProperty(Required = Required.Always)]
        public int PreviewImageViewOptions { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int DisplayStyle { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int ViewDetailLevel { get; set; }
        public bool IsDefault { get; set; }
    }
}
