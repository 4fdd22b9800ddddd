/*
 * Exports an assembly type by copying one of its placed instances into a new project made from the
 * template. That project is saved under the batch's temp folder, renamed to a .systemtype file,
 * and given a PNG preview beside it. The import path, CopyIntoProject, takes an opened document
 * holding an assembly instance and copies that instance into the working document inside a
 * transaction. It then tags the copied type with a revision id, closes the opened document and
 * deletes the given file.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using BrineRen.RevitToolbar.DataModels;
using BrineRen.RevitToolbar.Helpers;
using BrineRen.RevitToolbar.Interfaces;
using BrineRen.RevitToolbar.Utils;
using BrineRen.BraririaCore.Util;

namespace BrineRen.RevitToolbar.Exporters
{
    internal class AssemblyExporter : SystemTypeExporter
    {
        public AssemblyExporter(IRevitFactory revitFactory, ISchemaHandler schemaHandler, ITypeProvider typeProvider)
            : base(revitFactory, schemaHandler, typeProvider)
        {
        }
        /// <summary>
        /// Accepts only types that have a category, are neither family symbols nor CAD link types,
        /// and have no ".dwg" in their name. The category name must then equal "Assemblies"
        /// exactly; the comparison is ordinal and case-sensitive, so "assemblies" would not match.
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

            return elementType.CategoryName == "Assemblies";
        }

        internal override string Extract(IDocument doc, FamilySymbolDataModel model, int batchId, List<IElementId> elementsToCopy = null)
        {
            // An assembly type is exported through an instance of it: the first AssemblyInstance
            // in doc whose type id equals model.SystemTypeId is used. A type with no placed
            // instance yields null before any folder or document is created.
            var assemblyInstance = RevitFactory
                .NewFilteredElementCollector(doc)
                .OfClass(Utilities.TypeProvider.AssemblyInstance)
                .FirstOrDefault(el => el.GetTypeId().Value == model.SystemTypeId.Value);

            if (assemblyInstance == null)
            {
                return null;
            }

            // The file goes into a folder named after the batch under TempPath, e.g. batch 7 puts
            // the cleaned "family - type" name plus ".rvt" in a folder named 7. The .png preview
            // and the later .systemtype file share this base name.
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

            // A path longer than 260 characters returns null; the batch folder has already been
            // created at this point, but no project document has been opened yet.
            if (tempFileWithPath.Length > 260)
            {
                return null;
            }
            
            // The failures preprocessor is attached before Start so that failures raised while
            // pasting into the new project are passed to it.
            var targetDocument = doc.Application.NewProjectDocument(Utilities.TemplatePath);
            var transaction = RevitFactory.NewTransaction(targetDocument, "Copy Elements");
            var fph = Utilities.HidePasteDuplicateTypesPreprocessor;
            var options = transaction.GetFailureHandlingOptions();
            options.SetFailuresPreprocessor(fph);
            transaction.SetFailureHandlingOptions(options);
            transaction.Start();

            // These flags record how far the try block got. The catch rolls back only an
            // uncommitted transaction and closes the new document only if it is still open.
            var committed = false;
            var closed = false;

            try
            {
                // Copy to new project
                var pointer = new List<long> { assemblyInstance.Id.Value };
                var ids = ExportUtils.CopyElementToProject(RevitFactory, doc, pointer, targetDocument);

                // The transaction is committed before SaveAs so the copied instance is part of the
                // saved file; the document is then closed without saving again.
                transaction.Commit();
                committed = true;

                targetDocument.SaveAs(tempFileWithPath);
                targetDocument.Close(false);
                closed = true;

                // A null copy result still returns null, but only after the .rvt has been written
                // and the document closed.
                if (ids == null)
                {
                    return null;
                }

                // 2. Extract preview image from doc elementtype
                var storedType = doc.GetElement(model.SystemTypeId) as IElementType;

                // Save image to file system
                if (storedType != null)
                {
                    // The 100x100 preview is taken from the type in the source doc, not from the
                    // new project; a null image means no PNG is written.
                    var img = storedType.GetPreviewImage(new System.Drawing.Size(100,100));
                    img?.Save(tempFileThumbnailWithPath, ImageFormat.Png);
                }

                // 3. Create a file containing the project structure type information
                var newStructureTypeFilename = Path.ChangeExtension(tempFileWithPath, "systemtype");
                if (File.Exists(newStructureTypeFilename))
                {
                    File.Delete(newStructureTypeFilename);
                }

                File.Move(tempFileWithPath, newStructureTypeFilename);

                return newStructureTypeFilename;
            }
            catch (Exception)
            {
                // Any exception in the try block, including from SaveAs, the image save or
                // File.Move, ends here and returns null.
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
        /// Looks in targetDoc for an assembly instance of elementType, copies it into doc inside
        /// one transaction, and tags the resulting type with revisionId. The result is null if
        /// elementType is null, no instance is found, or any step throws.
        /// </summary>
        internal override IElementId CopyIntoProject(IElementType elementType, IDocument targetDoc, IDocument doc, string filename, Guid revisionId, string originalElementName,string newTypeName)
        {
            IElementId id = null;

            if (elementType != null)
            {
                var importedElement = RevitFactory
                    .NewFilteredElementCollector(targetDoc)
                    .OfClass(Utilities.TypeProvider.AssemblyInstance)
                    .FirstOrDefault(el => el.GetTypeId().Value == elementType.Id.Value);

                if (importedElement == null)
                {
                    // Returning here skips the close of targetDoc and the file delete at the end
                    // of the method.
                    return null;
                }

                var transaction = RevitFactory.NewTransaction(doc, "Import " + (newTypeName ?? elementType.Name)); 
                var fph = Utilities.HidePasteDuplicateTypesPreprocessor;
                var options = transaction.GetFailureHandlingOptions();
                options.SetFailuresPreprocessor(fph);
                transaction.SetFailureHandlingOptions(options);
                transaction.Start();
                try
                {

                    // The rename runs in targetDoc, in its own transaction, before the copy, and
                    // uses the name returned by GetValidElementName. A rename failure shows a
                    // dialog and is rethrown to the outer catch, which rolls back the import
                    // transaction and sets id to null.
                    if (!string.IsNullOrEmpty(newTypeName) && newTypeName != originalElementName)
                    {
                        using (var baseTransaction = RevitFactory.NewTransaction(targetDoc, "Rename Type"))
                        {
                            try
                            {
                                var failureManagement = RevitFactory.NewFailuresProcessor();

                                var options2 = transaction.GetFailureHandlingOptions();
                                options2.SetFailuresPreprocessor(failureManagement);

                                baseTransaction.SetFailureHandlingOptions(options2);

                                baseTransaction.Start();
                                elementType.Name = ElementNameHelper.GetValidElementName(newTypeName);
                                baseTransaction.Commit();
                            }
                            catch (Exception exception)
                            {
                                baseTransaction.RollBack();
                                Views.ErrorMessageBox.ShowDialog(exception.Message, "Rename Error");
                                throw;
                            }
                        }
                    }

                    // Copy into local document
                    // If the type already exists in the project, this operation will return null
                    // Need to detect this and get the type in this project to add our revisionid param to
                    var ids = ExportUtils.CopyElementToProject(RevitFactory, targetDoc, new List<long> { importedElement.Id.Value }, doc);

                    // Only the first copied id is tagged with the revision id and returned.
                    id = ids.FirstOrDefault();

                    if (id != null)
                    {
                        var importedType = doc.GetElement(id) as IElementType;

                        SchemaHandler.SetRevisionId(importedType, revisionId);
                    }

                    transaction.Commit();
                }
                catch
                {
                    transaction.RollBack();
                    id = null;
                }
            }

            // Once elementType is non-null and an instance was found, closing without saving and
            // deleting the file run whether the import succeeded or not.
            targetDoc.Close(false);

            File.Delete(filename);

            // stick around if things that pop up take longer than usual
            Utilities.UIControlledApplication.DismissDialogBoxes(false, TaskDialogResult.ActivateMainWindow);

            return id;
        }

    }
}
