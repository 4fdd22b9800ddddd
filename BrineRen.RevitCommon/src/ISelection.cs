using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Selection; only the members callers use.
    /// </summary>
    public interface ISelection
    {
        void SetElementIds(ICollection<IElementId> elementIds, IDocument doc);
    }
}
