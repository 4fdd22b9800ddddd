/*
 * Implements ISchemaBuilderFactory by creating a new RevitFactory on each call and forwarding to
 * its NewSchemaBuilder method or its Schema member, so the class holds no state.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    internal class SchemaBuilderFactory : ISchemaBuilderFactory
    {
        public ISchemaBuilder Create(System.Guid schemaId) =>  new RevitFactory().NewSchemaBuilder(schemaId);

        public ISchema Lookup(System.Guid schemaId) => new RevitFactory().Schema.Lookup(schemaId);

        public void EraseSchemaAndAllEntities(ISchema schema, bool overrideWriteAccessWithUserPermissionp) => new RevitFactory().Schema.EraseSchemaAndAllEntities(schema, overrideWriteAccessWithUserPermissionp);

        public System.Collections.Generic.IList<ISchema> ListSchemas() => new RevitFactory().Schema.ListSchemas();
    }
}
