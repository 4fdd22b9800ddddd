using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's IntersectionResultArray; only the members callers use.
    /// </summary>
    public interface IIntersectionResultArray : IEnumerable<IIntersectionResult>
    {
    }
}
