// Stand-in for the Revit API (host program, not rebuilt): the stand-in's own JSON document file format.
// {
//   "format": "RevitAPI stand-in document", "isFamilyDocument": false, "title": optional,
//   "categories": [ { "id": -2000011, "name": "Walls", "type": "Model", "parentId": optional } ],
//   "schemas":    [ { "guid", "name", "vendorId", "readAccess", "writeAccess", "documentation",
//                     "fields": [ { "name", "container": "Simple|Array|Map", "type", "keyType", "subSchema" } ] } ],
//   "elements":   [ { "id", "class": "FamilyInstance" (host class name), "name", "uniqueId", "categoryId",
//                     "typeId", "levelId", "ownerViewId", "location": [x, y, z] optional, "data": { class-specific values },
//                     "parameters": [ { "name", "builtIn", "type", "storage", "value", "guid", "readOnly", "group" } ],
//                     "entities": [ { "schema": guid, "values": { field: value } } ] } ],
//   "family": { "parameters": [ { "id", "name", "type", "instance", "reporting", "formula", "guid", "group" } ],
//               "types": [ { "name", "values": { parameter name: value } } ], "currentType": name }   (family documents)
// }
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB.ExtensibleStorage;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    internal static partial class DocumentFile
    {
        private const string Format = "RevitAPI stand-in document";
        private static Dictionary<string, Type> _classes;

        internal static void Write(Document doc, string path) => File.WriteAllText(path, ToJson(doc));

        internal static string ToJson(Document doc)
        {
            var root = new JObject
            {
                ["format"] = Format,
                ["isFamilyDocument"] = doc.IsFamilyDocument,
                ["categories"] = new JArray(doc.KnownCategories.Select(c => new JObject
                {
                    ["id"] = c.Id.IntegerValue, ["name"] = c.Name, ["type"] = c.CategoryType.ToString(),
                    ["parentId"] = c.Parent?.Id.IntegerValue,
                })),
            };
            var schemas = new List<Schema>();
            foreach (var guid in doc.AllElements().SelectMany(e => e.Entities.Keys)) AddWithSubSchemas(Schema.Lookup(guid), schemas);
            root["schemas"] = new JArray(schemas.Select(SchemaToJson));
            root["elements"] = new JArray(doc.AllElements().Select(ElementToJson));
            if (doc.IsFamilyDocument) root["family"] = doc.FamilyManager.ToJson();
            return root.ToString(Formatting.Indented);
        }

        /// <summary>A schema and the sub-schemas its entity fields name (sub-schemas first, so reading can rebuild them).</summary>
        private static void AddWithSubSchemas(Schema schema, List<Schema> list)
        {
            if (schema == null || list.Contains(schema)) return;
            foreach (var f in schema.ListFields()) AddWithSubSchemas(f.SubSchema, list);
            list.Add(schema);
        }

        internal static Document Read(Application app, string json, string path)
        {
            var root = JObject.Parse(json);
            var doc = new Document(app, (bool?)root["isFamilyDocument"] ?? false);
            if (doc.IsFamilyDocument) doc.Delete(doc.OwnerFamily.Id);
            doc.PathName = path;
            if (root["title"] != null) doc.Title = (string)root["title"];
            foreach (var c in root["categories"] ?? new JArray())
                doc.AddCategory(new Category(doc, new ElementId((int)c["id"]), (string)c["name"],
                    Enum.TryParse<CategoryType>((string)c["type"] ?? "Model", out var ct) ? ct : CategoryType.Model) { ParentId = (int?)c["parentId"] });
            foreach (var s in root["schemas"] ?? new JArray()) SchemaFromJson((JObject)s);
            foreach (var e in root["elements"] ?? new JArray()) ElementFromJson(doc, (JObject)e);
            if (doc.IsFamilyDocument)
            {
                doc.OwnerFamily = doc.AllElements().OfType<Family>().FirstOrDefault() ?? doc.AddElement(new Family(), doc.Title, ElementId.InvalidElementId);
                if (root["family"] is JObject fam) doc.FamilyManager.FromJson(fam);
            }
            if (doc.ProjectInformation == null && !doc.IsFamilyDocument) doc.AddElement(new ProjectInfo(), "Project Information", ElementId.InvalidElementId);
            doc.IsModified = false;
            return doc;
        }

        private static JObject ElementToJson(Element e)
        {
            e.BeforeWrite();
            var o = new JObject
            {
                ["id"] = e.Id.IntegerValue, ["class"] = e.GetType().Name, ["name"] = e.Name, ["uniqueId"] = e.UniqueId,
                ["categoryId"] = e.CategoryId.IntegerValue, ["typeId"] = e.TypeId.IntegerValue,
                ["levelId"] = e.LevelId.IntegerValue, ["ownerViewId"] = e.OwnerViewId.IntegerValue,
                ["data"] = e.Data,
                ["parameters"] = new JArray(e.ParameterList.Select(ParameterToJson)),
                ["entities"] = new JArray(e.Entities.Values.Select(en => new JObject { ["schema"] = en.SchemaGUID.ToString(), ["values"] = en.ToJson() })),
            };
            if (e.Location is LocationPoint p) o["location"] = new JArray(p.Point.X, p.Point.Y, p.Point.Z);
            return o;
        }

        private static void ElementFromJson(Document doc, JObject o)
        {
            var element = (Element)Activator.CreateInstance(ClassOf((string)o["class"] ?? "Element"), true);
            element.UniqueId = (string)o["uniqueId"];
            element.Data = o["data"] as JObject ?? new JObject();
            element.TypeId = new ElementId((int?)o["typeId"] ?? -1);
            element.LevelId = new ElementId((int?)o["levelId"] ?? -1);
            element.OwnerViewId = new ElementId((int?)o["ownerViewId"] ?? -1);
            if (o["location"] is JArray point) element.Location = new LocationPoint(new XYZ((double)point[0], (double)point[1], (double)point[2]));
            doc.AddElement(element, (string)o["name"] ?? "", new ElementId((int?)o["categoryId"] ?? -1), (int?)o["id"] ?? 0);
            foreach (JObject p in o["parameters"] ?? new JArray())
            {
                var definition = DefinitionFromJson(p);
                element.AddParameter(definition, ValueFromJson(p["value"], definition.StorageType)).ReadOnlyValue = (bool?)p["readOnly"] ?? false;
            }
            foreach (var en in o["entities"] ?? new JArray())
            {
                var schema = Schema.Lookup(Guid.Parse((string)en["schema"]));
                if (schema != null) element.Entities[schema.GUID] = Entity.FromJson(schema, (JObject)en["values"]);
            }
        }

        internal static JObject ParameterToJson(Parameter p)
        {
            var o = DefinitionToJson(p.Definition);
            o["value"] = ValueToJson(p.Value);
            if (p.ReadOnlyValue) o["readOnly"] = true;
            return o;
        }

        internal static JObject DefinitionToJson(Definition d)
        {
            var o = new JObject { ["name"] = d.Name, ["type"] = d.ParameterType.ToString(), ["storage"] = d.StorageType.ToString() };
            if (d is InternalDefinition i && i.BuiltInParameter != BuiltInParameter.INVALID) o["builtIn"] = (int)i.BuiltInParameter;
            if (d is ExternalDefinition x) o["guid"] = x.GUID.ToString();
            if (d.ParameterGroup != BuiltInParameterGroup.INVALID) o["group"] = (int)d.ParameterGroup;
            return o;
        }

        internal static Definition DefinitionFromJson(JObject p)
        {
            var name = (string)p["name"] ?? "";
            var type = Enum.TryParse<ParameterType>((string)p["type"] ?? "", out var pt) ? pt : ParameterType.Invalid;
            var storage = Enum.TryParse<StorageType>((string)p["storage"] ?? "", out var st) ? st : StorageType.None;
            Definition d = p["guid"] != null
                ? new ExternalDefinition(name, Guid.Parse((string)p["guid"]))
                : new InternalDefinition(name, (BuiltInParameter)((int?)p["builtIn"] ?? -1), storage);
            if (type == ParameterType.Invalid && storage != StorageType.None) d.FixedStorage = storage;
            d.ParameterType = type == ParameterType.Invalid && storage == StorageType.None ? ParameterType.Text : type;
            d.ParameterGroup = (BuiltInParameterGroup)((int?)p["group"] ?? -1);
            return d;
        }

        internal static JToken ValueToJson(object value) => value is ElementId id ? new JValue(id.IntegerValue) : value == null ? JValue.CreateNull() : JToken.FromObject(value);

        internal static object ValueFromJson(JToken token, StorageType storage)
        {
            if (token == null || token.Type == JTokenType.Null) return null;
            switch (storage)
            {
                case StorageType.Integer: return (int)token;
                case StorageType.Double: return (double)token;
                case StorageType.ElementId: return new ElementId((int)token);
                default: return (string)token;
            }
        }

        private static JObject SchemaToJson(Schema s) => new JObject
        {
            ["guid"] = s.GUID.ToString(), ["name"] = s.SchemaName, ["vendorId"] = s.VendorId, ["documentation"] = s.Documentation,
            ["readAccess"] = s.ReadAccessLevel.ToString(), ["writeAccess"] = s.WriteAccessLevel.ToString(),
            ["fields"] = new JArray(s.ListFields().Select(f => new JObject
            {
                ["name"] = f.FieldName, ["container"] = f.ContainerType.ToString(), ["type"] = f.ValueType.FullName,
                ["keyType"] = f.KeyType?.FullName, ["subSchema"] = f.SubSchemaGUID == Guid.Empty ? null : f.SubSchemaGUID.ToString(),
            })),
        };

        private static void SchemaFromJson(JObject o)
        {
            var guid = Guid.Parse((string)o["guid"]);
            if (Schema.Lookup(guid) != null) return;
            var b = new SchemaBuilder(guid);
            b.SetSchemaName((string)o["name"]);
            if (o["vendorId"] != null) b.SetVendorId((string)o["vendorId"]);
            if (o["documentation"] != null) b.SetDocumentation((string)o["documentation"]);
            if (Enum.TryParse<AccessLevel>((string)o["readAccess"] ?? "", out var r)) b.SetReadAccessLevel(r);
            if (Enum.TryParse<AccessLevel>((string)o["writeAccess"] ?? "", out var w)) b.SetWriteAccessLevel(w);
            foreach (var f in o["fields"] ?? new JArray())
            {
                var type = TypeOf((string)f["type"]);
                var fb = (string)f["container"] == "Array" ? b.AddArrayField((string)f["name"], type)
                    : (string)f["container"] == "Map" ? b.AddMapField((string)f["name"], TypeOf((string)f["keyType"]), type)
                    : b.AddSimpleField((string)f["name"], type);
                if (f["subSchema"] != null && f["subSchema"].Type != JTokenType.Null) fb.SetSubSchemaGUID(Guid.Parse((string)f["subSchema"]));
            }
            b.Finish();
        }

        internal static Type TypeOf(string name) => Type.GetType(name) ?? typeof(Document).Assembly.GetType(name) ?? typeof(string);

        private static Type ClassOf(string name)
        {
            if (_classes == null)
            {
                _classes = new Dictionary<string, Type>();
                foreach (var t in typeof(Element).Assembly.GetTypes().Where(t => typeof(Element).IsAssignableFrom(t) && !t.IsAbstract))
                {
                    _classes[t.FullName] = t;
                    if (!_classes.ContainsKey(t.Name) || t.Namespace == "Autodesk.Revit.DB") _classes[t.Name] = t;
                }
            }
            return _classes.TryGetValue(name, out var type) ? type : typeof(Element);
        }
    }
}
