/*
 * Contract gathering document operations behind one interface: two family load option sets, two
 * element types, and calls for the project browser, image export, project name and info, drafting
 * views, family loading, and reading or writing lists of entities.
 */
using System;
using System.Collections.Generic;
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.DataModels;

namespace BrineRen.RevitToolbar.Interfaces
{
    public interface IRevitShim
    {
        IFamilyLoadOptions OverwriteOptions { get; }

        IFamilyLoadOptions OverwriteParametersOptions { get; }

        Type AppearanceAssetElementType { get; }

        Type PropertySetElementType { get; }

        void SelectProjectBrowser(IDocument doc);

        /// <summary>
        /// Width defaults to 1920 when a caller omits it.
        /// </summary>
        void SaveImage(IDocument doc, int p, string previewPath, int width = 1920);

        void NoDelay(EventArgs e);

        string GetModelProjectName(IDocument doc);

        void UpdateProjectInfo(IDocument idoc);

        IElementId NewTempDraftingView(IDocument doc);

        IViewDrafting CreateDraftingView(IDocument targetDoc);

        IFamily LoadFamily(IDocument familyDocument, IDocument document, IFamilyLoadOptions options);

        void EntitySetEntities(IEntity entity, string fieldName, IList<IEntity> entities);

        IList<IEntity> EntityGetEntities(IEntity entity, IField field);
    }
}
