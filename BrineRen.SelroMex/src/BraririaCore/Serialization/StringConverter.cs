/*
 * Serializes strings through WriteValue after a quote Replace, and reads any JSON token back as a
 * string. The converter is used only for the string type.
 */
using System.Runtime.InteropServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BrineRen.BraririaCore.Serialization
{
    [ComVisible(true)]
    public sealed class StringConverter : JsonConverter
    {
        public override bool CanConvert(System.Type objectType)
        {
            return objectType == typeof(string);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var s = (string)value;
            writer.WriteValue(s.Replace("\'", "'"));
        }

        public override object ReadJson(JsonReader reader, System.Type objectType, object existingValue,
            JsonSerializer serializer)
        {
            // The whole token is loaded before conversion. A JSON null yields null, which the
            // null-conditional Replace passes through unchanged.
            var token = JToken.Load(reader);
            var tokenString = token.Value<string>();
            return tokenString?.Replace("'", "\'");
        }
    }
}
