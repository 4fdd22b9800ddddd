using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticUnits; only the members callers use.
    /// </summary>
    public interface IStaticUnits
    {
        IList<IForgeTypeId> GetModifiableSpecs();
    }
}
