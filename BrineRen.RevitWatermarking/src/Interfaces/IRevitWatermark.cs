/*
 * Declares reading and writing of a revision GUID per element, a list of company GUIDs, and an
 * integer target element id per document.
 */
using System;
using System.Collections.Generic;
using BrineRen.RevitCommon;

namespace BrineRen.RevitWatermarking.Interfaces
{
    public interface IRevitWatermark
    {
        Guid? GetRevisionId(IElement element);

        bool SetRevisionId(IElement element, Guid revisionId);

        List<Guid> GetCompanyIds(IDocument document);

        bool SetCompanyIds(List<Guid> companyIds);

        int GetTargetElementId(IDocument document);

        bool SetTargetElementId(IDocument document, int elementId);
    }
}
