using System;
using System.Collections.Generic;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's RevitFactory; only the members callers use.
    /// </summary>
    public interface IRevitFactory
    {
        ITypeProvider TypeProvider { get; }
        object Wrap(object value);
        IStaticSchema Schema { get; }
        IEntity NewEntity(ISchema schema);
        ISchemaBuilder NewSchemaBuilder(Guid schemaId);
        ITransaction NewTransaction(IDocument document, string name);
    }
}
