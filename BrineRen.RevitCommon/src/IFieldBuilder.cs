using System;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FieldBuilder; only the members callers use.
    /// </summary>
    public interface IFieldBuilder
    {
        IFieldBuilder SetDocumentation(string p);
        IFieldBuilder SetSubSchemaGUID(Guid guid);
    }
}
