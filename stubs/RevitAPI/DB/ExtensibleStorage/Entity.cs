// Stand-in for the Revit API (host program, not rebuilt): an extensible-storage entity, field values of one schema.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public partial class Entity : IDisposable
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public Entity() { }
        public Entity(Schema schema) { Schema = schema ?? throw new Exceptions.ArgumentNullException("schema"); }
        public Entity(Entity other)
        {
            Schema = other.Schema;
            foreach (var kv in other._values) _values[kv.Key] = kv.Value;
        }

        public Schema Schema { get; }
        public Guid SchemaGUID => Schema?.GUID ?? Guid.Empty;
        public bool IsValid() => Schema != null && Schema.IsValidObject;

        public T Get<T>(string fieldName) => Get<T>(FieldOf(fieldName));

        /// <summary>
        /// Unlike the Revit API, this Get checks neither that the field belongs to this entity's
        /// schema nor that T matches the field's type. A mismatch ends in an InvalidCastException
        /// from the cast when a value is stored, or in a default value when none is, whereas Revit
        /// throws an exception of its own.
        /// </summary>
        public T Get<T>(Field field)
        {
            if (_values.TryGetValue(field.FieldName, out var value)) return (T)value;
            if (typeof(T) == typeof(string)) return (T)(object)"";
            if (typeof(T) == typeof(Entity)) return (T)(object)new Entity();
            if (typeof(T) == typeof(ElementId)) return (T)(object)ElementId.InvalidElementId;
            if (typeof(T).IsInterface && typeof(T).IsGenericType)
                return (T)Activator.CreateInstance((typeof(T).GetGenericArguments().Length == 1 ? typeof(List<>) : typeof(Dictionary<,>)).MakeGenericType(typeof(T).GetGenericArguments()));
            return default(T);
        }

        public void Set<T>(string fieldName, T value) => Set(FieldOf(fieldName), value);

        /// <summary>
        /// Set here takes no unit argument for double, float, XYZ or UV fields and does not check
        /// that T matches the field's value type. The Revit API requires the unit overloads for
        /// such fields and rejects a value of the wrong type.
        /// </summary>
        public void Set<T>(Field field, T value)
        {
            if (!IsValid()) throw new Exceptions.InvalidOperationException("The entity is not valid.");
            if (field.Schema.GUID != Schema.GUID) throw new Exceptions.ArgumentException("The field belongs to another schema.");
            object stored = value;
            if (value is IDictionary map)
            {
                var copy = (IDictionary)Activator.CreateInstance(typeof(Dictionary<,>).MakeGenericType(field.KeyType, field.ValueType));
                foreach (DictionaryEntry kv in map) copy[kv.Key] = kv.Value;
                stored = copy;
            }
            else if (value is IList list)
            {
                var copy = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(field.ValueType));
                foreach (var item in list) copy.Add(item);
                stored = copy;
            }
            else if (value is Entity sub) stored = new Entity(sub);
            _values[field.FieldName] = stored;
        }

        private Field FieldOf(string name) =>
            Schema?.GetField(name) ?? throw new Exceptions.ArgumentException("The schema has no field named " + name + ".");

        internal Entity Copy() => new Entity(this);
        public void Dispose() { }

        // ---- JSON of the stand-in's document files ----

        internal JObject ToJson()
        {
            var o = new JObject();
            foreach (var kv in _values) o[kv.Key] = ToToken(kv.Value);
            return o;
        }

        private static JToken ToToken(object value)
        {
            switch (value)
            {
                case null: return JValue.CreateNull();
                case ElementId id: return id.IntegerValue;
                case Entity e: return new JObject { ["schema"] = e.SchemaGUID.ToString(), ["values"] = e.ToJson() };
                case XYZ p: return new JArray(p.X, p.Y, p.Z);
                case UV p: return new JArray(p.U, p.V);
                case IDictionary map:
                    var o = new JObject();
                    foreach (DictionaryEntry kv in map) o[Convert.ToString(kv.Key is ElementId k ? k.IntegerValue : kv.Key, System.Globalization.CultureInfo.InvariantCulture)] = ToToken(kv.Value);
                    return o;
                case IList list: return new JArray(list.Cast<object>().Select(ToToken));
                default: return JToken.FromObject(value);
            }
        }

        internal static Entity FromJson(Schema schema, JObject values)
        {
            var entity = new Entity(schema);
            foreach (var f in schema.ListFields())
            {
                var token = values?[f.FieldName];
                if (token == null || token.Type == JTokenType.Null) continue;
                if (f.ContainerType == ContainerType.Array)
                {
                    var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(f.ValueType));
                    foreach (var t in token) list.Add(FromToken(t, f.ValueType));
                    entity._values[f.FieldName] = list;
                }
                else if (f.ContainerType == ContainerType.Map)
                {
                    var map = (IDictionary)Activator.CreateInstance(typeof(Dictionary<,>).MakeGenericType(f.KeyType, f.ValueType));
                    foreach (var p in ((JObject)token).Properties()) map[FromToken(new JValue(p.Name), f.KeyType)] = FromToken(p.Value, f.ValueType);
                    entity._values[f.FieldName] = map;
                }
                else entity._values[f.FieldName] = FromToken(token, f.ValueType);
            }
            return entity;
        }

        private static object FromToken(JToken token, Type type)
        {
            if (type == typeof(ElementId)) return new ElementId(Convert.ToInt32(((JValue)token).Value, System.Globalization.CultureInfo.InvariantCulture));
            if (type == typeof(Guid)) return Guid.Parse((string)token);
            if (type == typeof(XYZ)) return new XYZ((double)token[0], (double)token[1], (double)token[2]);
            if (type == typeof(UV)) return new UV((double)token[0], (double)token[1]);
            if (type == typeof(Entity))
            {
                var sub = Schema.Lookup(Guid.Parse((string)token["schema"]));
                return sub == null ? new Entity() : FromJson(sub, (JObject)token["values"]);
            }
            return token.ToObject(type);
        }
    }
}
