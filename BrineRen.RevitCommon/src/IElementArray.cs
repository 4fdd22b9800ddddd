using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ElementArray; only the members callers use.
    /// </summary>
    public interface IElementArray : IEnumerable<IElement>
    {
    }
}
