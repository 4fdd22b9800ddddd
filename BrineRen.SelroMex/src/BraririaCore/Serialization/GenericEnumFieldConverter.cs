using System.Runtime.InteropServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BrineRen.BraririaCore.Serialization
{
    /// <summary>
    /// Because enums are also structs, this gets passed to read/write converters instead of the init. Long story short, this fixes that.
    /// </summary>
    /// <typeparam name="T">The type of enum to convert</typeparam>
    [ComVisible(true)]
    public sealed class GenericEnumFieldConverter<T> : JsonConverter where T : struct
    {
        /// <summary>
        /// Only the exact type T matches, so a nullable T is not handled here.
        /// </summary>
        public override bool CanConvert(System.Type objectType)
        {
            return objectType == typeof(T);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var enumValue = (T)value;
            // Writes the member name. A value with no named member is written as its number in
            // string form.
            writer.WriteValue(enumValue.ToString());
        }

        public override object ReadJson(JsonReader reader, System.Type objectType, object existingValue, JsonSerializer serializer)
        {
            T enumResult;
            var token = JToken.Load(reader);
            var tokenString = token.Value<string>();
            // The parse ignores case, and its result flag is ignored. An unrecognised name yields
            // default(T) instead of throwing.
            System.Enum.TryParse(tokenString, true, out enumResult);
            return enumResult;
        }
    }
}
