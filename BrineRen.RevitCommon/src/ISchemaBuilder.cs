using System;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's SchemaBuilder; only the members callers use.
    /// </summary>
    public interface ISchemaBuilder
    {
        ISchemaBuilder SetReadAccessLevel(Enums.AccessLevel accessLevel);
        ISchemaBuilder SetWriteAccessLevel(Enums.AccessLevel accessLevel);
        ISchemaBuilder SetVendorId(string p);
        IFieldBuilder AddSimpleField(string p, Type type);
        IFieldBuilder AddArrayField(string p, Type type);
        ISchemaBuilder SetSchemaName(string p);
        ISchema Finish();
    }
}
