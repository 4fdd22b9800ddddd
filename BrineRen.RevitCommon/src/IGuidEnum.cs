using System;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's GuidEnum; only the members callers use.
    /// </summary>
    public interface IGuidEnum
    {
        Guid Guid { get; }
    }
}
