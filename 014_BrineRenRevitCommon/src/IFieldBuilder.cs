using System;
using System.Collections.Generic;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FieldBuilder; only the members callers use.
    /// </summary>
    public interface IFieldBuilder
    {
        IFieldBuilder SetDocumentation(string p);
    }
}
