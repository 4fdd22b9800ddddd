/*
 * Wraps Revit's extensible-storage SchemaBuilder behind ISchemaBuilder so callers can define a
 * schema fluently. Each Set call forwards to Revit and returns this same wrapper, which lets calls
 * be chained. The Add calls instead return a FieldBuilderWrapper for configuring the new field.
 * Finish hands the built Revit schema back inside a SchemaWrapper, and the wrapper adds no
 * ordering checks of its own.
 */
using System;
using BrineRen.RevitCommon;
using Enums = BrineRen.RevitCommon.Enums;
using ES = Autodesk.Revit.DB.ExtensibleStorage;

namespace BrineRen.Revit
{
    class SchemaBuilderWrapper : ISchemaBuilder
    {
        ES.SchemaBuilder _schemaBuilder;
        public SchemaBuilderWrapper(ES.SchemaBuilder schemaBuilder)
        {
            _schemaBuilder = schemaBuilder;
        }
        public ES.SchemaBuilder WrappedValue
        {
            get
            {
                return _schemaBuilder;
            }
        }

        /// <summary>
        /// The access level is cast by integer value into ES.AccessLevel, so the two enums must
        /// number their members alike.
        /// </summary>
        public ISchemaBuilder SetReadAccessLevel(Enums.AccessLevel accessLevel)
        {
            _schemaBuilder.SetReadAccessLevel((ES.AccessLevel)accessLevel);
            return this;
        }

        public ISchemaBuilder SetWriteAccessLevel(Enums.AccessLevel accessLevel)
        {
            _schemaBuilder.SetWriteAccessLevel((ES.AccessLevel)accessLevel);
            return this;
        }

        public ISchemaBuilder SetVendorId(string p)
        {
            _schemaBuilder.SetVendorId(p);
            return this;
        }

        /// <summary>
        /// Returns the field's builder rather than this, so a chain that adds a field cannot
        /// continue with schema setters on the result.
        /// </summary>
        public IFieldBuilder AddSimpleField(string p, Type type)
        {
            return new FieldBuilderWrapper(_schemaBuilder.AddSimpleField(p, type));
        }

        public ISchemaBuilder SetSchemaName(string p)
        {
            _schemaBuilder.SetSchemaName(p);
            return this;
        }

        /// <summary>
        /// Wraps the schema from Revit's Finish; after this the builder has served its purpose.
        /// </summary>
        public ISchema Finish()
        {
            return new SchemaWrapper(_schemaBuilder.Finish());
        }

        public IFieldBuilder AddArrayField(string p, Type type)
        {
            return new FieldBuilderWrapper(_schemaBuilder.AddArrayField(p, type));
        }
    }
}
