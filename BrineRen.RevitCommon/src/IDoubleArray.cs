using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's DoubleArray; only the members callers use.
    /// </summary>
    public interface IDoubleArray : IEnumerable<double>
    {
    }
}
