/*
 * Wraps a Revit extensible-storage Schema for both instance use (ISchema) and static-style use
 * (IStaticSchema). Lookup and ListSchemas call Revit's static methods and never touch _schema, so
 * they work on any instance, including one that wraps null. IsNull exists to detect that null
 * case. Both Erase methods are marked obsolete in favour of the document-level call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	public class SchemaWrapper : ISchema, IStaticSchema
    {
        Autodesk.Revit.DB.ExtensibleStorage.Schema _schema;
        public SchemaWrapper(Autodesk.Revit.DB.ExtensibleStorage.Schema value)
        {
            _schema = value;
        }

        /// <summary>
        /// Wraps whatever Revit returns with no null check, unlike Lookup below.
        /// </summary>
        public IField GetField(string p)
        {
            return new FieldWrapper(_schema.GetField(p));
        }

        public IList<IField> ListFields()
        {
            List<IField> results = new List<IField>();
             // Copies each field into a new list of wrappers, so changes to the returned list do
             // not reach the schema.
             _schema.ListFields().ToList().ForEach(f => results.Add(new FieldWrapper(f)));
            return results;
        }

        public string SchemaName
        {
            get
            {
                return _schema.SchemaName;
            }
        }

        public Autodesk.Revit.DB.ExtensibleStorage.Schema WrappedValue
        {
            get
            {
                return _schema;
            }
        }

        /// <summary>
        /// Lets a caller holding a wrapper tell whether it was built around a null schema.
        /// </summary>
        public bool IsNull
        {
            get
            {
                return _schema == null; 
            }
        }

        [Obsolete("Use IDocument.EraseSchemaAndAllEntities")]
        public void EraseSchemaAndAllEntities()
        {
            // Always passes true for the override flag; the two-argument overload lets the caller
            // choose.
            Autodesk.Revit.DB.ExtensibleStorage.Schema.EraseSchemaAndAllEntities(_schema, true);
        }

        /// <summary>
        /// Returns null rather than a null-wrapping SchemaWrapper when no schema has that id, so
        /// callers test the result for null instead of IsNull.
        /// </summary>
        public ISchema Lookup(Guid schemaId)
        {
            Autodesk.Revit.DB.ExtensibleStorage.Schema schema = Autodesk.Revit.DB.ExtensibleStorage.Schema.Lookup(schemaId);
            if (schema == null)
                return null;
            else
                return new SchemaWrapper(schema);
        }

        [Obsolete("Use IDocument.EraseSchemaAndAllEntities")]
        public void EraseSchemaAndAllEntities(ISchema schema, bool overrideWriteAccessWithUserPermissionp)
        {
            // A direct cast, so a schema that is not a SchemaWrapper throws InvalidCastException
            // before Revit is called.
            Autodesk.Revit.DB.ExtensibleStorage.Schema.EraseSchemaAndAllEntities(((SchemaWrapper)schema).WrappedValue, overrideWriteAccessWithUserPermissionp);
        }

        /// <summary>
        /// Builds a fresh list holding one wrapper per schema that Revit reports.
        /// </summary>
        public IList<ISchema> ListSchemas()
        {
            IList<Autodesk.Revit.DB.ExtensibleStorage.Schema> schemas = Autodesk.Revit.DB.ExtensibleStorage.Schema.ListSchemas();
            IList<ISchema> results = new List<ISchema>();
            schemas.ToList().ForEach(s => 
            {
                results.Add(new SchemaWrapper(s));
            });
            return results; 
        }
    }
}
