using System;
using System.Collections.Generic;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's TypeProvider; only the members callers use.
    /// </summary>
    public interface ITypeProvider
    {
        Type AssemblyInstance { get; }
    }
}
