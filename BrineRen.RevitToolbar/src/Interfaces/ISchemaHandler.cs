/*
 * Contract for stored identifiers: a revision id per element, and company ids and a project id per
 * document, plus a schema replacement step for a document.
 */
using System;
using System.Collections.Generic;
using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.Interfaces
{
    public interface ISchemaHandler
    {
        Guid? GetRevisionId(IElement element);
        bool SetRevisionId(IElement element, Guid revisionId);
        void ReplaceSchemaIfNecessary(IDocument document);
        List<Guid> GetCompanyIds(IDocument document);
        bool SetCompanyIds(IDocument document, List<Guid> companyIds);
        Guid GetProjectId(IDocument document);
    }
}
