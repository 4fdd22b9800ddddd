using System;
using System.Collections.Generic;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Element; only the members callers use.
    /// </summary>
    public interface IElement
    {
        IElementId Id { get; }
        string Name { get; set; }
        IEntity GetEntity(ISchema schema);
        void SetEntity(IEntity entity);
        IDocument Document { get; }
    }
}
