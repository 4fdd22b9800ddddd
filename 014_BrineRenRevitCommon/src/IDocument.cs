using System;
using System.Collections.Generic;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Document; only the members callers use.
    /// </summary>
    public interface IDocument
    {
        IElement GetElement(IElementId elementId);
        IElement GetElement(long p);
        IProjectInfo ProjectInformation { get; }
        void EraseSchemaAndAllEntities(ISchema schema);
    }
}
