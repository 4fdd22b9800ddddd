using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Definitions; only the members callers use.
    /// </summary>
    public interface IDefinitions : IEnumerable<IDefinition>
    {
    }
}
