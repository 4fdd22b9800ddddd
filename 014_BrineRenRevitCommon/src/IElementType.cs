using System;
using System.Collections.Generic;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ElementType; only the members callers use.
    /// </summary>
    public interface IElementType : IElement
    {
        System.Collections.Generic.List<IParameter> Parameters { get; }
    }
}
