using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.DataModels;
using BrineRen.RevitToolbar.Interfaces;
using BrineRen.RevitToolbar.Utils;
using BrineRen.BraririaCore.Util;

namespace BrineRen.RevitToolbar.Exporters
{
    /// <summary>
    /// Exports a system type (wall type, floor type ...) by copying the type into a new project
    /// made from the template, saved in the batch's temp folder under the .systemtype extension,
    /// with a PNG preview and a JSON file naming its category beside it. It is the fallback behind
    /// the more specific exporters, so it accepts every system type.
    /// </summary>
    internal class SystemTypeExporter
    {
        protected readonly IRevitFactory RevitFactory;
        protected readonly ISchemaHandler SchemaHandler;
        protected readonly ITypeProvider _typeProvider;

        public SystemTypeExporter(IRevitFactory revitFactory, ISchemaHandler schemaHandler, ITypeProvider typeProvider)
        {
            RevitFactory = revitFactory;
            SchemaHandler = schemaHandler;
            _typeProvider = typeProvider;
        }

        /// <summary>
        /// Only types with a category qualify; family symbols, CAD link types and any type whose
        /// name contains ".dwg" are left to other exporters.
        /// </summary>
        internal virtual bool CanExport(IElementType elementType)
        {
            return elementType.Category != null && !elementType.IsFamilySymbol && !elementType.IsICADLinkType &&
                   !elementType.Name.Contains(".dwg");
        }

        /// <summary>
        /// The listing entry of a type; types without a preview show the add-in icon.
        /// </summary>
        internal virtual FamilySymbolDataModel GetDataModel(IElementType elementType)
        {
            using (var stream = new MemoryStream())
            {
                // A type without a preview still gets an image, the add-in icon, so
                // PreviewImageBytes is never empty.
                var image = elementType.GetPreviewImage(new Size(100, 100)) ?? Properties.Resources.braririaIcon;
                image.Save(stream, ImageFormat.Png);

                return new FamilySymbolDataModel
                {
                    SystemTypeId = elementType.Id,
                    Name = elementType.Name,
                    FamilyName = elementType.FamilyName ?? "",
                    CategoryName = elementType.CategoryName,
                    IsSystemType = true,
                    PreviewImageBytes = stream.ToArray()
                };
            }
        }

        internal virtual string Extract(IDocument doc, FamilySymbolDataModel model, int batchId, List<IElementId> elementsToCopy = null)
        {
            // The path is TempPath\batchId\"FamilyName - Name".rvt, so exports from one batch
            // share a folder and a repeated name overwrites the earlier file.
            var tempFileWithPath = Path.Combine(Utilities.TempPath, batchId.ToString(),
                CategoryMap.CleanFileName(model.FamilyName + " - " + model.Name) + ".rvt");
            var saveDir = Path.GetDirectoryName(tempFileWithPath);
            // Paths over 260 characters, the classic Windows limit, are refused before any
            // document is created.
            if (saveDir == null || tempFileWithPath.Length > 260)
            {
                return null;
            }

            Directory.CreateDirectory(saveDir);

            var targetDocument = doc.Application.NewProjectDocument(Utilities.TemplatePath);
            var transaction = RevitFactory.NewTransaction(targetDocument, "Copy Elements");
            var options = transaction.GetFailureHandlingOptions();
            // The preprocessor must be set on the options before Start for it to apply to this
            // transaction.
            options.SetFailuresPreprocessor(Utilities.HidePasteDuplicateTypesPreprocessor);
            transaction.SetFailureHandlingOptions(options);
            transaction.Start();

            // These flags tell the catch block what to undo: roll back only an uncommitted
            // transaction, and close only a document still open.
            var committed = false;
            var closed = false;

            try
            {
                // Without an explicit list, only the type itself is copied; ids travel as their
                // raw Value.
                var ids = ExportUtils.CopyElementToProject(RevitFactory, doc,
                    (elementsToCopy ?? new List<IElementId> { model.SystemTypeId }).Select(e => e.Value).ToList(), targetDocument);
                transaction.Commit();
                committed = true;

                // Saving and closing happen before the null check, so the target document is
                // closed on that path as well.
                targetDocument.SaveAs(tempFileWithPath);
                targetDocument.Close(false);
                closed = true;

                if (ids == null)
                {
                    return null;
                }

                // The preview and category come from the type in the source document, not from the
                // copy.
                var storedType = doc.GetElement(model.SystemTypeId) as IElementType;
                storedType?.GetPreviewImage(new Size(100, 100))?.Save(Path.ChangeExtension(tempFileWithPath, ".png"), ImageFormat.Png);

                // Path.ChangeExtension adds the dot itself, so "systemtype" and ".png" each give a
                // single dot.
                var newStructureTypeFilename = Path.ChangeExtension(tempFileWithPath, "systemtype");
                // File.Move throws when the destination exists, so an earlier export of the same
                // name is removed first.
                if (File.Exists(newStructureTypeFilename))
                {
                    File.Delete(newStructureTypeFilename);
                }

                File.Move(tempFileWithPath, newStructureTypeFilename);

                var category = storedType?.Category;
                // The JSON holds nulls when the source type can't be found.
                File.WriteAllText(Path.ChangeExtension(newStructureTypeFilename, ".json"),
                    JsonConvert.SerializeObject(new { CategoryId = category?.Id?.Value, CategoryName = category?.Name }));

                return newStructureTypeFilename;
            }
            catch (Exception)
            {
                // A committed transaction can't be rolled back, so only an uncommitted one is.
                if (!committed)
                {
                    transaction.RollBack();
                }

                if (!closed)
                {
                    targetDocument.Close(false);
                }

                return null;
            }
        }

        /// <summary>
        /// Copies the type from the opened library file into doc, under newTypeName when one is
        /// given, and tags it with revisionId. targetDoc is closed and filename deleted on every
        /// path.
        /// </summary>
        internal virtual IElementId CopyIntoProject(IElementType elementType, IDocument targetDoc, IDocument doc, string filename, Guid revisionId, string originalElementName, string newTypeName)
        {
            IElementId id = null;

            var transaction = RevitFactory.NewTransaction(doc, "Import " + (newTypeName ?? elementType.Name));
            var options = transaction.GetFailureHandlingOptions();
            options.SetFailuresPreprocessor(Utilities.HidePasteDuplicateTypesPreprocessor);
            transaction.SetFailureHandlingOptions(options);
            transaction.Start();
            try
            {
                // Only the first copied id is used and returned.
                id = ExportUtils.CopyElementToProject(RevitFactory, targetDoc, new List<long> { elementType.Id.Value }, doc)?.FirstOrDefault();

                if (id != null)
                {
                    var importedType = doc.GetElement(id) as IElementType;
                    // A rename happens only when a different, non-empty name is given, and it goes
                    // through GetValidElementName first.
                    if (importedType != null && !string.IsNullOrEmpty(newTypeName) && newTypeName != importedType.Name)
                    {
                        importedType.Name = ElementNameHelper.GetValidElementName(newTypeName);
                    }

                    SchemaHandler.SetRevisionId(importedType, revisionId);
                }

                transaction.Commit();
            }
            catch
            {
                // Any failure rolls back the whole import, and the caller gets null.
                transaction.RollBack();
                id = null;
            }

            // This runs on success and failure alike, so the library document is always closed and
            // its file removed.
            targetDoc.Close(false);
            File.Delete(filename);

            return id;
        }
    }
}
