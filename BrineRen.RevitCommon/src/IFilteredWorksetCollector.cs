using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FilteredWorksetCollector; only the members callers use.
    /// </summary>
    public interface IFilteredWorksetCollector : IEnumerable<IWorkset>
    {
    }
}
