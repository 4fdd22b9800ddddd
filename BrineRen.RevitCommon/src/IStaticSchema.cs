using System;
using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticSchema; only the members callers use.
    /// </summary>
    public interface IStaticSchema
    {
        ISchema Lookup(Guid schemaId);
        void EraseSchemaAndAllEntities();
        void EraseSchemaAndAllEntities(ISchema schema, bool overrideWriteAccessWithUserPermissionp);
        IList<ISchema> ListSchemas();
    }
}
