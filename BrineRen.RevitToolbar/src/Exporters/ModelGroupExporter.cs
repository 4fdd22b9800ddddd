/*
 * Exports a model group type through two new template projects. The selected types, plus group
 * types whose family-name parameter equals the model name, are copied from the working document
 * into an intermediate project, then from there into a target project. The target project is saved
 * under the batch temp folder and renamed to .systemtype. Before copying, same-named types of the
 * same class in both new projects are renamed out of the way. A 100x100 PNG preview and a JSON
 * file with the type's category id and name are written beside it, and failures return null.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using BrineRen.RevitCommon.Extensions;
using BrineRen.RevitToolbar.DataModels;
using BrineRen.RevitToolbar.Helpers;
using BrineRen.RevitToolbar.Interfaces;
using BrineRen.RevitToolbar.Utils;
using BrineRen.BraririaCore.Util;

namespace BrineRen.RevitToolbar.Exporters
{
    internal class ModelGroupExporter : SystemTypeExporter
    {
        public ModelGroupExporter(IRevitFactory revitFactory, ISchemaHandler schemaHandler, ITypeProvider typeProvider)
            : base(revitFactory, schemaHandler, typeProvider)
        {
        }
        /// <summary>
        /// Same filters as the assembly exporter, except that the category name must be exactly
        /// "Model Groups".
        /// </summary>
        internal override bool CanExport(IElementType elementType)
        {
            // Exclude types without categories
            if (elementType.Category == null)
            {
                return false;
            }

            if (elementType.IsFamilySymbol)
            {
                return false;
            }

            if (elementType.IsICADLinkType)
            {
                return false;
            }

            if (elementType.Name.Contains(".dwg"))
            {
                return false;
            }

            // Only include model group types
            return elementType.CategoryName == "Model Groups";
        }

        internal override string Extract(IDocument doc, FamilySymbolDataModel model, int batchId, List<IElementId> elementsToCopy = null)
        {
            // With no list supplied, only the model's own type is copied; group type ids are added
            // later to the id list, not to this one.
            if (elementsToCopy == null)
            {
                elementsToCopy = new List<IElementId> { model.SystemTypeId };
            }

            var tempFileName = CategoryMap.CleanFileName(model.FamilyName + " - " + model.Name) + ".rvt";
            var tempFileWithPath = Path.Combine(Utilities.TempPath, batchId.ToString(), tempFileName);
            var tempFileThumbnailWithPath = Path.ChangeExtension(tempFileWithPath, ".png");
            var saveDir = Path.GetDirectoryName(tempFileWithPath);

            if (saveDir == null)
            {
                return null;
            }

            if (!Directory.Exists(saveDir))
            {
                Directory.CreateDirectory(saveDir);
            }

            if (tempFileWithPath.Length > 260)
            {
                return null;
            }

            // sourceDocument receives the copy from doc and targetDocument receives it from
            // sourceDocument; only targetDocument is saved. Both transactions share one options
            // object and are started before the renames below, which modify both documents.
            var sourceDocument = doc.Application.NewProjectDocument(Utilities.TemplatePath);
            var targetDocument = doc.Application.NewProjectDocument(Utilities.TemplatePath);

            var sourceTransaction = RevitFactory.NewTransaction(sourceDocument, "Copy Elements");
            var targetTransaction = RevitFactory.NewTransaction(targetDocument, "Copy Elements");

            var fph = Utilities.HidePasteDuplicateTypesPreprocessor;
            var options = targetTransaction.GetFailureHandlingOptions();
            options.SetFailuresPreprocessor(fph);

            sourceTransaction.SetFailureHandlingOptions(options);
            sourceTransaction.Start();

            targetTransaction.SetFailureHandlingOptions(options);
            targetTransaction.Start();

            var targetCommitted = false;
            var documentsClosed = false;

            try
            {
                // Resolve renaming issues
                var i = 0;

                foreach (var id in elementsToCopy.ToArray())
                {
                    var sourceElement = doc.GetElement(id) as IElementType;

                    // Matches types of the same wrapped class whose family-name parameter and name
                    // both equal those of the source type; a type whose lookup throws counts as no
                    // match.
                    var elementsToRenameSource = RevitFactory
                        .NewFilteredElementCollector(sourceDocument)
                        .OfClass(sourceElement?.GetWrappedType())
                        .OfType<IElementType>()
                        .Where(e =>
                        {
                            try
                            {
                                return e.GetFamilyNameBuiltInParameter().AsString() == sourceElement?.GetFamilyNameBuiltInParameter().AsString()
                                       && e.Name == sourceElement?.Name;
                            }
                            catch
                            {
                                return false;
                            }
                        });

                    // ToList runs the lazy query before renaming, since renaming changes the very
                    // names its filter compares.
                    foreach (var elementType in elementsToRenameSource.ToList())
                    {
                        elementType.Name = "Deleted " + i++;
                    }

                    var elementsToRenameTarget = RevitFactory
                        .NewFilteredElementCollector(targetDocument)
                        .OfClass(sourceElement?.GetWrappedType())
                        .OfType<IElementType>()
                        .Where(e =>
                        {
                            try
                            {
                                return e.GetFamilyNameBuiltInParameter().AsString() == sourceElement?.GetFamilyNameBuiltInParameter().AsString()
                                       && e.Name == sourceElement?.Name;
                            }
                            catch
                            {
                                return false;
                            }
                        });

                    foreach (var elementType in elementsToRenameTarget.ToList())
                    {
                        elementType.Name = "Deleted " + i++;
                    }
                }

                // Copy
                var pointer = new List<long>();
                elementsToCopy.ForEach(e => pointer.Add(e.Value));

                // Group types in doc whose family-name parameter equals model.Name are added to
                // the ids to copy, e.g. every group type with family name "Lobby" when model.Name
                // is "Lobby". Null-wrapped types and null parameters are skipped.
                var groupTypes = RevitFactory.NewFilteredElementCollector(doc)
                    .OfClass(_typeProvider.SystemTypeType)
                    .ToElements()
                    .OfType<IGroupType>();

                var nestedGroupTypes = groupTypes.Where(e =>
                {
                    if (e.IsNull) return false;
                    var p = e.GetFamilyNameBuiltInParameter();
                    return !p.IsNull && p.AsString() == model.Name;
                }).ToList();

                pointer.AddRange(nestedGroupTypes.Select(e => e.Id.Value));

                // The first copy is committed in sourceDocument before its ids are copied onward;
                // the second copy's ids refer to targetDocument, which is then committed and
                // saved.
                var ids = ExportUtils.CopyElementToProject(RevitFactory, doc, pointer, sourceDocument);
                sourceTransaction.Commit();
                ids = ExportUtils.CopyElementToProject(RevitFactory, sourceDocument, ids.Select(e => e.Value).ToList(), targetDocument);
                targetTransaction.Commit();
                targetCommitted = true;

                // Both documents are closed without saving right after the save, and
                // documentsClosed keeps the catch from closing them again.
                targetDocument.SaveAs(tempFileWithPath);
                targetDocument.Close(false);
                sourceDocument.Close(false);
                documentsClosed = true;

                // A null result returns null after the .rvt has already been saved.
                if (ids == null)
                {
                    return null;
                }


                // 2. Extract preview image from doc elementtype
                var storedType = doc.GetElement(model.SystemTypeId) as IElementType;

                // Save image to file system
                if (storedType != null)
                {
                    var img = storedType.GetPreviewImage(new System.Drawing.Size(100, 100));
                    img?.Save(tempFileThumbnailWithPath, ImageFormat.Png);
                }

                // 3. Create a file containing the project structure type information
                var newStructureTypeFilename = Path.ChangeExtension(tempFileWithPath, "systemtype");
                if (File.Exists(newStructureTypeFilename))
                {
                    File.Delete(newStructureTypeFilename);
                }

                File.Move(tempFileWithPath, newStructureTypeFilename);

                // The JSON file shares the base name; with no stored type both values are null,
                // written as {"CategoryId":null,"CategoryName":null}.
                var category = storedType?.Category;

                var dictionaryFile = Path.ChangeExtension(newStructureTypeFilename, ".json");

                File.WriteAllText(dictionaryFile,
                    JsonConvert.SerializeObject(new
                    {
                        CategoryId = category?.Id?.Value,
                        CategoryName = category?.Name
                    }));

                return newStructureTypeFilename;
            }
            catch (Exception)
            {
                // The target transaction is rolled back only if its commit was not reached, and
                // both documents are closed only if the normal close did not run.
                if (!targetCommitted)
                {
                    targetTransaction.RollBack();
                }

                if (!documentsClosed)
                {
                    targetDocument.Close(false);
                    sourceDocument.Close(false);
                }

                return null;
            }
        }
    }
}
