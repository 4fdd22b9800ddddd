using System.Collections.Generic;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's RevitLinkType; only the members callers use.
    /// </summary>
    public interface IRevitLinkType : IElementType
    {
        AttachmentType AttachmentType { get; }
        ICollection<IElementId> GetChildIds();
        IElementId GetParentId();
        bool IsNestedLink { get; }
        PathType PathType { get; }
    }
}
