/*
 * Authorization outcome, serialized to and from JSON by EffectConverter.
 */
using Newtonsoft.Json;

namespace BrineRen.SelroMex.Authorization
{
    [JsonConverter(typeof(EffectConverter))]
    public enum Effect
    {
        None,
        Allow,
        Deny
    }
}
