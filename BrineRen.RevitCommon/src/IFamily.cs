using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Family; only the members callers use.
    /// </summary>
    public interface IFamily : IElement
    {
        ICategory FamilyCategory { get; }
        ISet<IElementId> GetFamilySymbolIds();
        bool IsInPlace { get; }
        IEnumerable<IFamilySymbol> Symbols { get; }
    }
}
