/*
 * Lists, exports and imports element types through a fixed, ordered list of exporters: assembly,
 * model group, then the general SystemTypeExporter. GetAllSystemTypes turns project types into
 * type models and groups them into family models keyed by family name and category. Export and
 * CopyIntoProject give a type to the exporters that accept it and take the first usable result.
 * Import reads a revision GUID from the folder path of an exported file. It compares that GUID
 * with the revision ID stored through ISchemaHandler on a matching project type, then reuses,
 * renames, overwrites or copies in the type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ninject;
using BrineRen.RevitCommon;
using BrineRen.RevitWatermarking;
using BrineRen.RevitToolbar.DataModels;
using BrineRen.RevitToolbar.Constants;
using BrineRen.RevitToolbar.Exporters;
using BrineRen.RevitToolbar.Helpers;
using BrineRen.RevitToolbar.Interfaces;
using BrineRen.RevitToolbar.Utils;

namespace BrineRen.RevitToolbar.Handlers
{
    internal class SystemTypeHandler
    {
        private readonly ISchemaHandler _schemaHandler;
        private readonly IRevitFactory _revitFactory;

        /// <summary>
        /// The order matters: both subclass exporters come before the base SystemTypeExporter, and
        /// the methods below take the first exporter that accepts a type and gives a result.
        /// </summary>
        private readonly List<SystemTypeExporter> _systemTypeExporters = new List<SystemTypeExporter>();

        public SystemTypeHandler(IRevitFactory revitFactory, ISchemaHandler schemaHandler, ITypeProvider typeProvider)
        {
            _revitFactory = revitFactory;
            _schemaHandler = schemaHandler;
            _systemTypeExporters.Add(new AssemblyExporter(revitFactory, schemaHandler, typeProvider));
            _systemTypeExporters.Add(new ModelGroupExporter(revitFactory, schemaHandler, typeProvider));
            _systemTypeExporters.Add(new SystemTypeExporter(revitFactory, schemaHandler, typeProvider));
        }

        /// <summary>
        /// Builds one FamilyDataModel per distinct pair of family name and category name, each
        /// holding the type models of every project type grouped under it. When listOfNames is
        /// given, a type is kept only if some listed name starts with its family name. For example,
        /// a listed "Basic Wall - Generic" keeps the family "Basic Wall".
        /// </summary>
        internal List<FamilyDataModel> GetAllSystemTypes(List<IElementType> projectTypes, string[] listOfNames = null)
        {
            List<FamilyDataModel> listOfSystemTypeDataModels = new List<FamilyDataModel>();

            foreach (IElementType type in projectTypes)
            {
                // The first accepting exporter whose model is listed wins, so a type is added once.
                foreach (SystemTypeExporter exporter in _systemTypeExporters)
                {
                    if (!exporter.CanExport(type))
                    {
                        continue;
                    }

                    FamilySymbolDataModel model = exporter.GetDataModel(type);
                    // An empty family name moves on to the next exporter, not the next type. The
                    // null and disallowed category checks below do the same, so a later exporter
                    // can still take the type.
                    if (model.FamilyName == "")
                    {
                        continue;
                    }

                    if (type.Category == null)
                    {
                        continue;
                    }

                    if (DisallowedCategories.IsDisallowed(type.Category))
                    {
                        continue;
                    }
                    if (listOfNames != null)
                    {
                        // The prefix test runs against each listed name, so a short family name
                        // can match several entries.
                        if (!listOfNames.Any(n => n.StartsWith(model.FamilyName)))
                        {
                            continue;
                        }
                    }

                    FamilyDataModel familyDataModel = listOfSystemTypeDataModels.FirstOrDefault(f =>
                        f.Name == model.FamilyName && f.CategoryName == model.CategoryName);

                    Guid? revisionId = null;

                    // If reading the schema fails, the revision ID stays null and the type is
                    // still added.
                    try
                    {
                        revisionId = _schemaHandler.GetRevisionId(type);
                    }
                    catch
                    {
                        //do nothing
                    }

                    if (familyDataModel == null)
                    {
                        familyDataModel = new FamilyDataModel
                        {
                            CategoryName = model.CategoryName,
                            Name = model.FamilyName,
                            HasSystemTypes = true,
                            PreviewImageBytes = model.PreviewImageBytes,
                            RevisionId = revisionId
                        };
                        listOfSystemTypeDataModels.Add(familyDataModel);
                    }

                    // The family's revision ID is overwritten by each type added to it. A family
                    // with several types therefore ends up with the last type's value, which may
                    // be null.
                    familyDataModel.RevisionId = revisionId;
                    familyDataModel.Types.Add(model);
                    break;
                }
            }

            // OrderBy is a stable sort, so families in the same category keep the order in which
            // they were first seen.
            return listOfSystemTypeDataModels.OrderBy(w => w.CategoryName).ToList();
        }

        /// <summary>
        /// Finds the type by its stored id and returns the first non-blank filename from the
        /// accepting exporters. FirstOrDefault stops the lazy query at the first match, so later
        /// exporters run only after earlier ones return blank. The result is null when no exporter
        /// produces a name.
        /// </summary>
        internal string Export(IDocument doc, FamilySymbolDataModel type, int batchId)
        {
            IElementType elementType = doc.GetElement(type.SystemTypeId) as IElementType;

            return (from exporter in _systemTypeExporters
                where exporter.CanExport(elementType)
                select exporter.Extract(doc, type, batchId)).FirstOrDefault(filename => !string.IsNullOrWhiteSpace(filename));
        }

        /// <summary>
        /// Returns the id of the project type that now stands for the import, or null when nothing
        /// is imported.
        /// </summary>
        internal IElementId Import(IApplication app, IDocument doc, string filename, string originalTypeName,
            string newTypeName, string action = null, string renamed = null)
        {
            // The revision GUID is the name of the file's grandparent folder. For
            // ".../<guid>/sub/file.rvt", two GetDirectoryName calls reach ".../<guid>" and
            // GetFileName takes "<guid>". A folder name that is not a GUID makes the Guid
            // constructor throw.
            string folder = Path.GetDirectoryName(filename);
            folder = Path.GetDirectoryName(folder);
            folder = Path.GetFileName(folder);

            // Null appears when the path has too few levels to have a grandparent folder.
            if (folder == null)
            {
                return null;
            }

            Guid revisionId = new Guid(folder);

            Utilities.Kernel.Get<IFilteredElementCollectorFactory>();
            IFilteredElementCollector typesCollector =
                _revitFactory.NewFilteredElementCollector(doc).OfClass(Utilities.TypeProvider.SystemTypeType);

            // Matches the project type whose "family - type" label equals newTypeName, ignoring
            // case. Types whose family-name parameter throws are skipped.
            var target = typesCollector.OfType<IElementType>().FirstOrDefault(e =>
            {
                try
                {
                    string family = $"{e.GetFamilyNameBuiltInParameter().AsString()} - {e.Name}";

                    return newTypeName.ToLower() == family.ToLower();
                }
                catch
                {
                    return false;
                }
            });


            if (target != null)
            {
                Guid? existingTypeRevisionId = null;

                try
                {
                    existingTypeRevisionId = _schemaHandler.GetRevisionId(target);
                }
                catch
                {
                    //do nothing
                }

                // When the same revision is already present, the existing type is returned and
                // nothing is copied.
                if (existingTypeRevisionId.HasValue && existingTypeRevisionId.Value == revisionId)
                {
                    return target.Id;
                }

                // When the revision differs but no action is chosen, nothing is imported.
                if (string.IsNullOrWhiteSpace(action))
                {
                    return null;
                }

                switch (action)
                {
                    // Rename copies the file's type in under the renamed name and leaves the
                    // existing type untouched. Here the full originalTypeName is passed as the
                    // element name, not the stripped form used further down.
                    case "Rename":
                        return CopyIntoProject(app, doc, filename, originalTypeName, revisionId, originalTypeName,
                            renamed);

                    // Overwrite first appends "-TEMP" to the existing type's name in its own
                    // transaction, so its original name is no longer taken. If that rename fails
                    // it is rolled back, and execution still goes on to the replacement below.
                    case "Overwrite":
                        using (
                            ITransaction transaction =
                                _revitFactory.NewTransaction(doc, "Update " + target.Name))
                        {
                            IFailuresPreprocessor failuresPreprocessor = _revitFactory.NewFailuresProcessor();

                            IFailureHandlingOptions fhs = transaction.GetFailureHandlingOptions();
                            fhs.SetFailuresPreprocessor(failuresPreprocessor);

                            transaction.SetFailureHandlingOptions(fhs);

                            transaction.Start();
                            try
                            {
                                target.Name = target.Name + "-TEMP";
                                transaction.Commit();
                            }
                            catch
                            {
                                transaction.RollBack();
                            }
                        }

                        break;

                    // Any other action leaves the existing type in place and returns its id.
                    default:
                        return target.Id;
                }

                // Only the Overwrite case reaches this point.
                using (ITransaction transaction = _revitFactory.NewTransaction(doc, "Update " + target.Name))
                {
                    IFailuresPreprocessor failuresPreprocessor = _revitFactory.NewFailuresProcessor();

                    IFailureHandlingOptions fhs = transaction.GetFailureHandlingOptions();
                    fhs.SetFailuresPreprocessor(failuresPreprocessor);

                    transaction.SetFailureHandlingOptions(fhs);

                    IElementId newTypeId = null;

                    try
                    {
                        // "Family - " is stripped from each name at the first " - ". For example
                        // "Curtain-Wall - Generic" leaves "Generic"; a name with no " - " stays whole.
                        newTypeId = CopyIntoProject(app, doc, filename, originalTypeName, revisionId,
                            originalTypeName?.Split(new[] { " - " }, 2, StringSplitOptions.None).Last().Trim(),
                            newTypeName?.Split(new[] { " - " }, 2, StringSplitOptions.None).Last().Trim());
                        // The copy runs before Start, so a null result returns without ever
                        // starting this transaction.
                        if (newTypeId == null)
                        {
                            return null;
                        }

                        transaction.Start();

                        IFilteredElementCollector systemTypeInstances =
                            _revitFactory.NewFilteredElementCollector(doc).WhereElementIsNotElementType();

                        // Every instance of the old type is moved to the new type before the old
                        // type is deleted. Type ids are compared by Value.
                        foreach (IElement element in systemTypeInstances.Where(e =>
                            e != null && !e.IsNull && e.GetTypeId() != null && e.GetTypeId().Value == target.Id.Value))
                        {
                            element.ChangeTypeId(newTypeId);
                        }


                        // A failed delete is ignored, so the commit still keeps the retyped
                        // instances and the old type may remain in the project.
                        try
                        {
                            doc.Delete(target);
                        }
                        catch
                        {
                        }

                        transaction.Commit();
                    }
                    catch
                    {
                        // On failure the retyping is rolled back, but whatever newTypeId holds is
                        // still returned.
                        transaction.RollBack();
                    }

                    return newTypeId;
                }
            }

            // When no project type matches, the file's type is copied in with both names stripped
            // of their family prefix.
            return CopyIntoProject(app, doc, filename, originalTypeName, revisionId,
                originalTypeName?.Split(new[] { " - " }, 2, StringSplitOptions.None).Last().Trim(),
                newTypeName?.Split(new[] { " - " }, 2, StringSplitOptions.None).Last().Trim());
        }

        /// <summary>
        /// Opens the exported file and picks the type to copy. It uses the element id from
        /// RevitWatermarker when that id is zero or more. Otherwise it matches each type's "family
        /// - type" label against typeName, or against originalElementName when typeName is null.
        /// Null is returned when no type is found or no accepting exporter returns an id.
        /// </summary>
        private IElementId CopyIntoProject(IApplication app, IDocument doc, string filename, string typeName,
            Guid revisionId, string originalElementName, string newTypeName)
        {
            IElementType elementType = null;
            IDocument targetDoc = app.OpenDocumentFile(filename);

            int targetId = new RevitWatermarker(_revitFactory, MaterialsHandler.Log).GetTargetElementId(targetDoc);



            if (targetId < 0)
            {
                IFilteredElementCollector typesCollector =
                    _revitFactory.NewFilteredElementCollector(targetDoc)
                        .OfClass(Utilities.TypeProvider.SystemTypeType);

                elementType = typesCollector.OfType<IElementType>().FirstOrDefault(e =>
                {
                    try
                    {
                        string id = $"{e.GetFamilyNameBuiltInParameter().AsString()} - {e.Name}";
                        return (typeName ?? originalElementName) == id;
                    }
                    catch
                    {
                        return false;
                    }
                });
            }
            else
            {
                elementType = targetDoc.GetElement(targetId) as IElementType;
            }

            if (elementType != null)
            {
                return
                    (from exporter in _systemTypeExporters
                        where exporter.CanExport(elementType)
                        select exporter.CopyIntoProject(elementType, targetDoc, doc, filename, revisionId,
                            originalElementName, newTypeName))
                    .FirstOrDefault(id => id != null);
            }

            return null;
        }

        /// <summary>
        /// Returns the family name of the type identified by the watermark id, then closes the
        /// opened file. The result is null when the id is zero or less or the element is not an
        /// element type.
        /// </summary>
        public string GetFamilyName(IApplication app, IDocument doc, string filename)
        {
            string familyName = null;

            IDocument targetDoc = app.OpenDocumentFile(filename);

            int targetId = new RevitWatermarker(_revitFactory, MaterialsHandler.Log).GetTargetElementId(targetDoc);
            if (targetId > 0)
            {
                if (targetDoc.GetElement(targetId) is IElementType type)
                {
                    familyName = type.FamilyName;
                }
            }

            targetDoc.Close();
            return familyName;
        }
    }
}
