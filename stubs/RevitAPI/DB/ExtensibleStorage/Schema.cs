// Stand-in for the Revit API (host program, not rebuilt): extensible-storage schemas, kept in memory for the
// session (and written into each document file that holds entities of them).
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.ApplicationServices;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public partial class Schema : IDisposable
    {
        private static readonly Dictionary<Guid, Schema> Registry = new Dictionary<Guid, Schema>();
        internal readonly List<Field> Fields = new List<Field>();

        internal Schema(Guid guid) { GUID = guid; }

        public Guid GUID { get; }
        public string SchemaName { get; internal set; } = "";
        public string VendorId { get; internal set; } = "";
        public string Documentation { get; internal set; } = "";
        public AccessLevel ReadAccessLevel { get; internal set; } = AccessLevel.Public;
        public AccessLevel WriteAccessLevel { get; internal set; } = AccessLevel.Public;
        public bool IsValidObject => Registry.ContainsKey(GUID);

        public IList<Field> ListFields() => Fields.ToList();
        public Field GetField(string fieldName) => Fields.FirstOrDefault(f => f.FieldName == fieldName);

        public static Schema Lookup(Guid guid) => Registry.TryGetValue(guid, out var s) ? s : null;
        public static IList<Schema> ListSchemas() => Registry.Values.ToList();

        internal static Schema Register(Schema schema)
        {
            if (Registry.TryGetValue(schema.GUID, out var existing)) return existing;
            Registry[schema.GUID] = schema;
            return schema;
        }

        /// <summary>Removes the schema and its entities from every open document.</summary>
        public static void EraseSchemaAndAllEntities(Schema schema, bool overrideWriteAccessWithUserPermission)
        {
            foreach (var doc in Application.AllOpenDocuments)
                foreach (var e in doc.AllElements()) e.Entities.Remove(schema.GUID);
            Registry.Remove(schema.GUID);
        }

        public void Dispose() { }
    }

    public partial class SchemaBuilder : IDisposable
    {
        private readonly Schema _schema;
        private readonly List<FieldBuilder> _fields = new List<FieldBuilder>();

        public SchemaBuilder(Guid guid) { _schema = new Schema(guid); }

        public SchemaBuilder SetSchemaName(string schemaName) { _schema.SchemaName = schemaName; return this; }
        public SchemaBuilder SetVendorId(string vendorId) { _schema.VendorId = vendorId; return this; }
        public SchemaBuilder SetDocumentation(string documentation) { _schema.Documentation = documentation; return this; }
        public SchemaBuilder SetReadAccessLevel(AccessLevel accessLevel) { _schema.ReadAccessLevel = accessLevel; return this; }
        public SchemaBuilder SetWriteAccessLevel(AccessLevel accessLevel) { _schema.WriteAccessLevel = accessLevel; return this; }

        /// <summary>
        /// These add methods accept any field type and any field name. The Revit API rejects value
        /// types outside its supported set and names that are not valid identifiers.
        /// </summary>
        public FieldBuilder AddSimpleField(string fieldName, Type fieldType) => AddField(new Field(_schema, fieldName, ContainerType.Simple, null, fieldType));
        public FieldBuilder AddArrayField(string fieldName, Type fieldType) => AddField(new Field(_schema, fieldName, ContainerType.Array, null, fieldType));
        public FieldBuilder AddMapField(string fieldName, Type keyType, Type valueType) => AddField(new Field(_schema, fieldName, ContainerType.Map, keyType, valueType));

        private FieldBuilder AddField(Field field)
        {
            if (_fields.Any(f => f.Field.FieldName == field.FieldName)) throw new Exceptions.ArgumentException("A field named " + field.FieldName + " already exists.");
            var builder = new FieldBuilder(field);
            _fields.Add(builder);
            return builder;
        }

        public Schema Finish()
        {
            if (string.IsNullOrEmpty(_schema.SchemaName)) throw new Exceptions.InvalidOperationException("The schema has no name.");
            _schema.Fields.AddRange(_fields.Select(f => f.Field));
            return Schema.Register(_schema);
        }

        public void Dispose() { }
    }

    public partial class FieldBuilder : IDisposable
    {
        internal readonly Field Field;
        internal FieldBuilder(Field field) { Field = field; }

        /// <summary>
        /// The documentation text is dropped in this stub, whereas Revit keeps it on the field.
        /// </summary>
        public FieldBuilder SetDocumentation(string documentation) => this;
        public FieldBuilder SetSubSchemaGUID(Guid guid) { Field.SubSchemaGUID = guid; return this; }
        public FieldBuilder SetUnitType(UnitType unitType) { Field.UnitType = unitType; return this; }
        public bool NeedsSubSchemaGUID() => Field.ValueType == typeof(Entity) && Field.SubSchemaGUID == Guid.Empty;
        public bool NeedsUnits() => (Field.ValueType == typeof(double) || Field.ValueType == typeof(float) || Field.ValueType == typeof(XYZ) || Field.ValueType == typeof(UV))
            && Field.UnitType == UnitType.UT_Undefined;
        public bool Ready() => !NeedsSubSchemaGUID() && !NeedsUnits();
        public void Dispose() { }
    }

    public partial class Field : IDisposable
    {
        internal Field(Schema schema, string name, ContainerType container, Type keyType, Type valueType)
        {
            Schema = schema;
            FieldName = name;
            ContainerType = container;
            KeyType = keyType;
            ValueType = valueType;
        }

        public Schema Schema { get; }
        public string FieldName { get; }
        public ContainerType ContainerType { get; }
        public Type KeyType { get; }
        public Type ValueType { get; }
        public Guid SubSchemaGUID { get; internal set; }
        public Schema SubSchema => Schema.Lookup(SubSchemaGUID);
        public UnitType UnitType { get; internal set; } = UnitType.UT_Undefined;
        public void Dispose() { }
    }

    /// <summary>
    /// Only Public is defined here, and no read or write is ever checked against it. The Revit API
    /// also has Vendor and Application access levels, which limit who may read or write a schema's
    /// entities.
    /// </summary>
    public enum AccessLevel
    {
        Public = 1,
    }

    public enum ContainerType
    {
        Simple = 0,
        Array = 1,
        Map = 2,
    }
}
