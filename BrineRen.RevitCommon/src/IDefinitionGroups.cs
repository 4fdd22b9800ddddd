using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's DefinitionGroups; only the members callers use.
    /// </summary>
    public interface IDefinitionGroups : IEnumerable<IDefinitionGroup>
    {
        IDefinitionGroup get_Item(string groupName);
    }
}
