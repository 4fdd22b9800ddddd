using System;
using Newtonsoft.Json;

namespace BrineRen.SelroMex.Authorization
{
    /// <summary>
    /// Writes an Effect as its name ("Allow", "Deny") and reads the name in any case.
    /// </summary>
    public class EffectConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(Effect);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return (Effect)Enum.Parse(typeof(Effect), (string)reader.Value, true);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue(value.ToString());
        }
    }
}
