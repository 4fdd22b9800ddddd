using System;
using Newtonsoft.Json;

namespace BrineRen.SelroMex.Authorization
{
    /// <summary>
    /// Writes an Action as its "service:verb" text and reads it back with Action.Parse.
    /// </summary>
    public class ActionConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(Action);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return Action.Parse((string)reader.Value);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue(value.ToString());
        }
    }
}
