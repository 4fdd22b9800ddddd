/*
 * Embeds a Revit material's texture and thumbnail files into extensible storage so the material
 * can be exported as a standalone family file, and writes those files back to disk when such a
 * file is imported into another project. Export loads a template family into the project and
 * points its Material parameter at the chosen material. It then opens the family for editing,
 * copies the project's unit formats, deletes every other material and stores the image files on
 * the material. Finally it writes JSON from MaterialParser and saves the family as .rfamat with
 * sibling .json and optional .png files. Import opens such a file, prunes and renames the material
 * and its asset elements to avoid name clashes, and restores missing image files through
 * ExtractFileAssets. It then loads the family and reads the material id back from its Material
 * parameter. The two schemas nest: the list schema holds an array of entities of the single-file
 * schema, each carrying a Filename and the file's bytes.
 */
#region

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Newtonsoft.Json;
using Ninject;
using BrineRen.RevitCommon;
using BrineRen.RevitMaterials;
using BrineRen.RevitWatermarking;
using BrineRen.SelroMex.Abstract;
using BrineRen.BraririaCore.Util;


using BrineRen.RevitToolbar.DataModels;
using BrineRen.RevitToolbar.Helpers;
using BrineRen.RevitToolbar.Interfaces;
using BrineRen.RevitToolbar.Utils;

using DataCollector = BrineRen.RevitToolbar.Helpers.DataCollector;

#endregion

namespace BrineRen.RevitToolbar.Handlers
{
    internal class MaterialsHandler : BaseHandler, IMaterialsHandler
    {
        private readonly IExceptionHandler _exceptionHandler;
        private readonly ITypeProvider _typeProvider;

        /// <summary>
        /// Schema identities looked up before building; the list schema names _fileSchemaGuid as
        /// its sub-schema, so each entity in its Files array uses the single-file layout.
        /// </summary>
        private static readonly Guid _fileSchemaGuid = Guid.Parse("4133b7a3-a953-42fe-b526-adb39448890e");
        private static readonly Guid _filesSchemaGuid = Guid.Parse("1e7dccfe-974a-4171-b4c0-a22112239515");

        private static readonly bool _doLogging = false;

        public static string _insertPath;

        /// <summary>
        /// A fresh list is built on every access, and its first folder depends on the running Revit
        /// year; Export passes it to MaterialParser.GetMaterialData.
        /// </summary>
        public List<string> ImageSearchPaths => new List<string>
        {
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFilesX86), "Autodesk Shared", "Materials", _revitFactory.RevitYear.ToString()),
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFilesX86), "Autodesk Shared", "Materials", "Textures"),
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BrineRen\\Assets")
        };

        /// <summary>
        /// Returns the schema already registered under _fileSchemaGuid, otherwise builds it. The
        /// field names Filename and Data must match those used by StoreAsset, ExtractFileAssets and
        /// SaveAssetFile.
        /// </summary>
        private ISchema GetFileSchema()
        {
            var schema = _revitFactory.Schema.Lookup(_fileSchemaGuid);
            if (schema != null && !schema.IsNull)
            {
                return schema;
            }

            var schemaBuilder = _revitFactory.NewSchemaBuilder(_fileSchemaGuid);
            schemaBuilder.SetSchemaName("BRARIRIAExternalAsset");
            schemaBuilder.SetReadAccessLevel(RevitCommon.Enums.AccessLevel.Public);
            schemaBuilder.SetWriteAccessLevel(RevitCommon.Enums.AccessLevel.Public);
            schemaBuilder.SetVendorId("INVL");
            schemaBuilder.AddSimpleField("Filename", typeof(string));
            schemaBuilder.AddArrayField("Data", typeof(byte));
            return schemaBuilder.Finish();
        }

        /// <summary>
        /// Same lookup-or-build pattern; the Files field is an array of entities whose sub-schema
        /// GUID ties each element to the single-file schema.
        /// </summary>
        private ISchema GetFilesSchema()
        {
            var schema = _revitFactory.Schema.Lookup(_filesSchemaGuid);
            if (schema != null && !schema.IsNull)
            {
                return schema;
            }

            var schemaBuilder = _revitFactory.NewSchemaBuilder(_filesSchemaGuid);
            schemaBuilder.SetSchemaName("BRARIRIAExternalAssetList");
            schemaBuilder.SetReadAccessLevel(RevitCommon.Enums.AccessLevel.Public);
            schemaBuilder.SetWriteAccessLevel(RevitCommon.Enums.AccessLevel.Public);
            schemaBuilder.SetVendorId("INVL");
            var fieldBuilder = schemaBuilder.AddArrayField("Files", _typeProvider.Entity);
            fieldBuilder.SetSubSchemaGUID(_fileSchemaGuid);
            return schemaBuilder.Finish();
        }

        public MaterialsHandler(IRevitFactory revitFactory,
            IExceptionHandler exceptionHandler,
            ITypeProvider typeProvider) : base(revitFactory)
        {
            _revitFactory = revitFactory;
            _exceptionHandler = exceptionHandler;
            _typeProvider = typeProvider;
        }

        /// <summary>
        /// Projects each material into a model with name, id and class; an empty input gives an
        /// empty list.
        /// </summary>
        public List<MaterialDataModel> GetAllMaterials(
            List<IMaterial> projectDataMaterials)
        {
            return projectDataMaterials.Select(m => new MaterialDataModel
            {
                Name = m.Name,
                MaterialId = m.Id,
                MaterialClass = m.MaterialClass
            }).ToList();
        }

        /// <summary>
        /// Project materials are collected with the collector's second argument set to true. Only
        /// materials for which the watermarker yields a revision id get their embedded files
        /// written out; if the lookup throws, the error is logged and the material is skipped.
        /// </summary>
        public void DownloadMaterialAssets(IDocument doc)
        {
            var dataCollector = Utilities.Kernel.Get<DataCollector>();

            var projectData = dataCollector.GetProjectData(doc, true);
            foreach (IMaterial material in projectData.Materials)
            {
                Guid? revisionId = null;
                try
                {
                    revisionId = new RevitWatermarker(_revitFactory, Log).GetRevisionId(material);
                }
                catch (Exception e)
                {
                    _exceptionHandler.LogException(e);
                }

                if (revisionId == null)
                    continue;

                // Each material gets its own transaction, and extraction errors are logged inside
                // it, so one failing material does not stop the loop.
                WithTransaction(doc, "Get assets from extensible storage", () =>
                {
                    try
                    {
                        ExtractFileAssets(doc, material, GetFilesSchema());
                    }
                    catch (Exception e)
                    {
                        _exceptionHandler.LogException(e);
                    }
                });
            }
        }

        /// <summary>
        /// Returns null when the material has no preview path, the file is absent, or loading
        /// fails; otherwise the caller receives a new Bitmap and is responsible for disposing it.
        /// </summary>
        internal Image GetPreviewImage(IDocument doc, IMaterial material)
        {
            try
            {
                var path = GetMaterialPreviewPath(material);

                if (path != null && File.Exists(path))
                {
                    return new Bitmap(path);
                }
            }
            catch (Exception e)
            {
                _exceptionHandler.LogException(e);
            }

            return null;
        }

        public string Export(IDocument doc, MaterialDataModel model, int batchId)
        {
            // Declared outside the try so the finally block can remove the temporary family from
            // the project whatever happens.
            IFamily tempFamily = null;

            try
            {
                var material = (IMaterial)doc.GetElement(model.MaterialId);

                var familyLoadOptions = _revitFactory.NewFamilyLoadOptions();

                // This transaction is started only after the template family has been loaded, and
                // it wraps just the parameter assignment. A failure here is logged and rolled
                // back, and export carries on with whatever tempFamily holds.
                var createTempFamily = _revitFactory.NewTransaction(doc, "Material Export");
                try
                {
                    var tempDoc = doc.Application.OpenDocumentFile(Utilities.MaterialTemplatePath);
                    try
                    {
                        tempFamily = Utilities.Shim.LoadFamily(tempDoc, doc, familyLoadOptions);
                    }
                    finally
                    {
                        // The template document is closed without saving, so the template file on
                        // disk is left unchanged.
                        tempDoc.Close(false);
                    }

                    var symbol = tempFamily.Symbols.FirstOrDefault();
                    var parameter = symbol.Parameters.FirstOrDefault(p => p.Definition.Name == "Material");

                    createTempFamily.Start();
                    parameter?.Set(material.Id);
                    createTempFamily.Commit();
                }
                catch (Exception e)
                {
                    _exceptionHandler.LogException(e);
                    createTempFamily.RollBack();
                }

                // Read from the project before the family is opened, so the family document's
                // format options can be made to match it.
                var sourceUnits = doc.GetUnits();

                // EditFamily opens the family as a separate document; ids differ there, so the
                // exported material is found again by name.
                var matchedDoc = doc.EditFamily(tempFamily);

                var expMaterial = _revitFactory.NewFilteredElementCollector(matchedDoc)
                    .OfClass(_typeProvider.Material)
                    .FirstOrDefault(m => m.Name == material.Name) as IMaterial;

                WithTransaction(matchedDoc, "Remove Materials", () =>
                {
                    var targetUnits = matchedDoc.GetUnits();

                    // Each spec is copied in its own try, so a spec that cannot be set is only
                    // logged and the rest still apply.
                    foreach (IForgeTypeId spec in _revitFactory.Units.GetModifiableSpecs())
                    {
                        try
                        {
                            targetUnits.SetFormatOptions(spec, sourceUnits.GetFormatOptions(spec));
                        }
                        catch (Exception ex)
                        {
                            Log("Bad spec " + spec.TypeId);
                            Log(ex);
                        }
                    }

                    matchedDoc.SetUnits(targetUnits);

                    // Every material except the exported one is deleted, so the saved family
                    // carries a single material.
                    foreach (IElement element in _revitFactory.NewFilteredElementCollector(matchedDoc).OfClass(_typeProvider.Material).ToList())
                    {
                        if (element.Id.Value != expMaterial?.Id?.Value)
                        {
                            matchedDoc.Delete(element);
                        }
                    }
                });

                // Both schemas are resolved here and reused by ImportAssets and the parser, so the
                // storage written and the storage read share the same definitions.
                var fileSchema = GetFileSchema();
                var filesSchema = GetFilesSchema();
                var importAssets = _revitFactory.NewTransaction(matchedDoc, "Import Assets");
                try
                {
                    importAssets.Start();
                    ImportAssets(matchedDoc, expMaterial, fileSchema, filesSchema);
                    importAssets.Commit();
                }
                catch (Exception e)
                {
                    _exceptionHandler.LogException(e);
                    // Rollback is attempted only if Start succeeded.
                    if (importAssets.HasStarted())
                    {
                        importAssets.RollBack();
                    }
                }

                var parser = new MaterialParser(_revitFactory);
                var json = parser.GetMaterialData(matchedDoc, expMaterial, fileSchema, filesSchema, ImageSearchPaths);

                Log("Export, data " + json);

                // For example, with batch 7 and a cleaned name of Brick, the family is saved as
                // TempPath\7\Brick.rfa. Brick.json is written beside it, the family is renamed to
                // Brick.rfamat, and any preview is copied to Brick.png.
                var cleaned = CategoryMap.CleanFileName(material.Name);
                var path = Path.Combine(Utilities.TempPath, batchId.ToString(), cleaned + ".rfa");

                Log("Export, path " + path);

                var directoryName = Path.GetDirectoryName(path);
                // The batch folder is created on first use; later exports in the same batch reuse
                // it.
                if (!string.IsNullOrEmpty(directoryName) && !Directory.Exists(directoryName))
                {
                    Directory.CreateDirectory(directoryName);
                }

                // The family is saved and closed before the rename below.
                matchedDoc.SaveAs(path);
                matchedDoc.Close(false);

                Log("Export saved file to " + path);

                var jsonPath = Path.ChangeExtension(path, ".json");
                File.WriteAllText(jsonPath, json);

                Log("Export parse to file to " + Path.ChangeExtension(path, ".json"));

                var newPath = Path.ChangeExtension(path, ".rfamat");
                // File.Move throws if the .rfamat already exists; the outer catch then returns
                // null, while the finally still removes the temporary family.
                File.Move(path, newPath);

                Log("Export, newPath " + newPath);

                // Preview copy failures are only logged, so a missing or duplicate .png does not
                // fail the export; File.Copy does not overwrite an existing file.
                try
                {
                    var previewPath = GetMaterialPreviewPath(material);
                    Log("Export, preview " + previewPath);

                    if (File.Exists(previewPath))
                    {
                        File.Copy(previewPath, Path.ChangeExtension(newPath, ".png"));
                    }
                }
                catch (Exception e)
                {
                    Log(e);
                }

                Log("Export returning " + newPath);

                return newPath;
            }
            catch (Exception e)
            {
                // Any failure not handled above makes the export return null instead of a path.
                _exceptionHandler.LogException(e);
                return null;
            }
            finally
            {
                // Runs on success and failure alike, deleting the loaded template family from the
                // project in its own transaction.
                if (tempFamily != null)
                {
                    var deleteTempFamily = _revitFactory.NewTransaction(doc, "Material Export Cleanup");
                    try
                    {
                        deleteTempFamily.Start();
                        doc.Delete(tempFamily);
                        deleteTempFamily.Commit();
                    }
                    catch (Exception e)
                    {
                        _exceptionHandler.LogException(e);
                        deleteTempFamily.RollBack();
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the material's appearance asset element and returns the first file
        /// MaterialParser finds for its BraririaPreview property. The result is null when there is
        /// no asset element or no file is found.
        /// </summary>
        public string GetMaterialPreviewPath(IMaterial material)
        {
            var assetId = material.AppearanceAssetId;

            var appearanceAssetElement = material.Document.GetElement(assetId) as IAppearanceAssetElement;
            var asset = appearanceAssetElement?.GetRenderingAsset();

            var files = MaterialParser.FindAssetFile(asset, "BraririaPreview", false);

            return files?.FirstOrDefault();
        }

        /// <summary>
        /// Writes to the material, so the caller must have a transaction open, as Export does
        /// around this call. A material without a rendering asset is left untouched. Otherwise one
        /// list entity holding every found image file is set on the material.
        /// </summary>
        public void ImportAssets(
            IDocument doc,
            IMaterial mat,
            ISchema fileSchema,
            ISchema filesSchema)
        {
            var appearanceAssetElement = doc.GetElement(mat.AppearanceAssetId) as IAppearanceAssetElement;
            var asset = appearanceAssetElement?.GetRenderingAsset();

            if (asset == null)
                return;

            IEntity filesEntity = _revitFactory.NewEntity(filesSchema);

            Utilities.Shim.EntitySetEntities(filesEntity, "Files", StoreAssets(asset, fileSchema));

            mat.SetEntity(filesEntity);
        }

        /// <summary>
        /// Walks the asset's properties by index, storing files only for thumbnail and
        /// unifiedbitmap_Bitmap properties. It recurses into every connected sub-asset, so texture
        /// maps nested inside other maps are included.
        /// </summary>
        private List<IEntity> StoreAssets(
            IAsset asset,
            ISchema fileSchema)
        {
            var assetEntities = new List<IEntity>();

            for (var i = 0; i < asset.Size; i++)
            {
                var prop = asset.Get(i);

                if (prop.Name == "thumbnail" || prop.Name == "unifiedbitmap_Bitmap")
                {
                    var entities = StoreAsset(asset, prop, fileSchema);
                    if (entities != null)
                    {
                        assetEntities.AddRange(entities);
                    }
                }

                foreach (var connectedProp in prop.GetAllConnectedProperties().OfType<IAsset>())
                {
                    assetEntities.AddRange(
                        StoreAssets(connectedProp, fileSchema));
                }
            }

            return assetEntities;
        }

        /// <summary>
        /// Paths are made distinct for this one property, but the same file reached through two
        /// properties is stored twice. Paths that do not exist on disk are skipped, and each stored
        /// file is read wholly into memory. Returns an empty list, not null, when nothing is found.
        /// </summary>
        private List<IEntity> StoreAsset(
            IAsset asset,
            IAssetProperty property,
            ISchema fileSchema)
        {
            var assetEntities = new List<IEntity>();

            var filePath = MaterialParser.FindAssetFile(asset, property.Name, false);
            IEnumerable<string> tFiles = filePath?.Distinct();

            if (tFiles?.Count() > 0)
            {
                foreach (string file in tFiles)
                {
                    if (File.Exists(file))
                    {
                        IEntity fileEntity = _revitFactory.NewEntity(fileSchema);

                        // The full original path is stored; ExtractFileAssets later compares only
                        // its file-name part.
                        fileEntity.Set<string>("Filename", file);
                        fileEntity.Set<IList<byte>>("Data", File.ReadAllBytes(file));

                        assetEntities.Add(fileEntity);
                    }
                }
            }

            return assetEntities;
        }

        /// <summary>
        /// The action string chooses the branch. PlaceExisting returns the id of a project material
        /// whose name matches newElementName ignoring case, or null, without opening the file.
        /// RenameImport gives the incoming material the next valid name. RenameExisting renames the
        /// project's existing material instead.
        /// </summary>
        public IElementId Import(IDocument doc, string filename, string originalElementName, string newElementName, string action)
        {
            var documentMaterials = _revitFactory.NewFilteredElementCollector(doc).OfClass(Utilities.TypeProvider.Material).OfType<IMaterial>().ToList();
            // The project's material names are captured before any renaming, and both rename
            // branches check against this list.
            var materialNames = documentMaterials.Select(m => m.Name).ToList();

            var existingMaterial = documentMaterials.FirstOrDefault(m => string.Equals(m.Name, newElementName, StringComparison.OrdinalIgnoreCase));

            if (action == "PlaceExisting")
            {
                return existingMaterial?.Id;
            }

            IDocument familyDoc = null;
            try
            {
                familyDoc = doc.Application.OpenDocumentFile(filename);

                var materialName = originalElementName;
                // The material is found in the family file by originalElementName, ignoring case;
                // if it is absent, null is returned and the finally block closes the file.
                var newMaterial = _revitFactory.NewFilteredElementCollector(familyDoc).OfClass(_typeProvider.Material)
                    .FirstOrDefault(m => string.Equals(m.Name, materialName, StringComparison.OrdinalIgnoreCase)) as IMaterial;

                if (newMaterial == null)
                {
                    return null;
                }

                // Inside the family document, every other material is deleted and the kept one is
                // renamed. Its appearance, structural and thermal asset elements are also renamed
                // to names the project does not already use, so loading does not clash with
                // existing elements.
                WithTransaction(familyDoc, "Import Material", () =>
                {
                    foreach (IElement element in _revitFactory.NewFilteredElementCollector(familyDoc).OfClass(_typeProvider.Material).ToList())
                    {
                        if (element.Id.Value != newMaterial?.Id?.Value)
                        {
                            familyDoc.Delete(element);
                        }
                    }

                    RenameElement(newMaterial, action == "RenameImport"
                        ? GetNextValidName(newElementName, materialNames)
                        : newElementName);

                    RenameElementToNextValid(familyDoc.GetElement(newMaterial.AppearanceAssetId),
                        _revitFactory.NewFilteredElementCollector(doc)
                            .OfClass(Utilities.Shim.AppearanceAssetElementType)
                            .ToElements().Select(e => e.Name)
                            .ToList());

                    RenameElementToNextValid(familyDoc.GetElement(newMaterial.StructuralAssetId),
                        _revitFactory.NewFilteredElementCollector(doc).OfClass(Utilities.Shim.PropertySetElementType).ToElements().Select(e => e.Name).ToList());

                    RenameElementToNextValid(familyDoc.GetElement(newMaterial.ThermalAssetId),
                        _revitFactory.NewFilteredElementCollector(doc).OfClass(Utilities.Shim.PropertySetElementType).ToElements().Select(e => e.Name).ToList());
                });

                // Renames only when a same-named material exists, letting the incoming one keep
                // newElementName.
                if (existingMaterial != null && action == "RenameExisting")
                {
                    WithTransaction(doc, "Rename Existing Material", () =>
                    {
                        RenameElementToNextValid(existingMaterial, materialNames);
                    });
                }

                // Image files embedded in the family are written to disk before the family is
                // loaded into the project.
                WithTransaction(familyDoc, "Get assets from extensible storage", () =>
                {
                    try
                    {
                        ExtractFileAssets(familyDoc, newMaterial, GetFilesSchema());
                    }
                    catch (Exception e)
                    {
                        _exceptionHandler.LogException(e);
                    }
                });

                // Loading the family brings the material into the project. Its id is read from the
                // first symbol's Material parameter, and the family itself is then deleted. The
                // result is null if there is no symbol or no such parameter.
                var family = Utilities.Shim.LoadFamily(familyDoc, doc, _revitFactory.NewFamilyLoadOptions());
                var symbol = family.Symbols.FirstOrDefault();
                IElementId result = symbol?.Parameters
                    .FirstOrDefault(p => p.Definition.Name == "Material")?.AsElementId();

                DeleteWithTransaction(doc, family);

                return result;
            }
            catch (Exception e)
            {
                _exceptionHandler.LogException(e);
            }
            finally
            {
                try
                {
                    // The file is closed without saving, inside its own try so a close error is
                    // logged and does not replace the method's return value.
                    familyDoc?.Close(false);
                }
                catch (Exception e)
                {
                    _exceptionHandler.LogException(e);
                }
            }

            return null;
        }

        /// <summary>
        /// Files the asset refers to but that cannot be found are matched against the stored
        /// entities by file name and written out. For example, a missing oak.jpg matches a stored
        /// Filename of C:\Tex\oak.jpg and is written as oak.jpg under FileAssetsPath. When two
        /// stored entities share a name, both are written and the later one wins.
        /// </summary>
        public void ExtractFileAssets(
            IDocument doc,
            IMaterial mat,
            ISchema filesSchema)
        {
            var appearanceAssetElement = doc.GetElement(mat.AppearanceAssetId) as IAppearanceAssetElement;
            var asset = appearanceAssetElement?.GetRenderingAsset();

            if (asset == null)
                return;

            var missingFiles = GetMissingFiles(asset);

            IEntity filesEntity = mat.GetEntity(filesSchema);
            List<IEntity> fileEntities = Utilities.Shim.EntityGetEntities(filesEntity, filesSchema.GetField("Files")).ToList();

            missingFiles
                .SelectMany(
                    missingFile => fileEntities,
                    (missingFile, fileEntity) => new { missingFile, fileEntity } )
                .Where( a => a.missingFile == Path.GetFileName(a.fileEntity.Get<string>("Filename")))
                .Select( a => new { e = a.fileEntity, n = a.missingFile } )
                .ToList()
                .ForEach(x => SaveAssetFile(x.e, x.n));
        }

        /// <summary>
        /// Every invalid file-name character becomes '-'. An existing file of the same name is
        /// overwritten, and write errors are silently ignored.
        /// </summary>
        public void SaveAssetFile(
            IEntity fileEntity,
            string fileName)
        {
            // strip bad characters from the file name
            Path.GetInvalidFileNameChars().ToList()
                .ForEach(invalidChar => fileName = fileName.Replace(invalidChar, '-'));
            
            var fullName = Path.Combine(Utilities.FileAssetsPath, fileName);
            var bytes = fileEntity.Get<IList<byte>>("Data").ToArray();

            try
            {
                File.WriteAllBytes(fullName, bytes);
            }
            catch
            {
                // skip
            }
        }

        /// <summary>
        /// Mirrors the traversal of StoreAssets, checking the same two property names and recursing
        /// into connected sub-assets.
        /// </summary>
        private List<string> GetMissingFiles(IAsset asset)
        {
            var result = new List<string>();

            for (var i = 0; i < asset.Size; i++)
            {
                var prop = asset.Get(i);

                if (prop.Name == "thumbnail" || prop.Name == "unifiedbitmap_Bitmap")
                {
                    result.AddRange(CheckAssetFile(asset, prop.Name, (prop as IAssetPropertyString)?.Value));
                }

                foreach (var connectedProp in prop.GetAllConnectedProperties().OfType<IAsset>())
                {
                    result.AddRange(
                        GetMissingFiles(connectedProp));
                }
            }

            return result;
        }

        /// <summary>
        /// Names are returned only when the property has a string value and FindAssetFile, called
        /// with true, finds nothing. The value may hold several paths separated by '|'; for
        /// example, C:\A\wood.jpg|D:\B\bump.png yields wood.jpg and bump.png.
        /// </summary>
        private List<string> CheckAssetFile(IAsset asset, string name, string path)
        {
            var filePath = MaterialParser.FindAssetFile(asset, name, true);
            if (path != null && filePath == null)
            {
                // can't find asset: extract file name from original path and add it to list of missing files
                return path.Split('|').Distinct().Select(Path.GetFileName).ToList();
            }

            return new List<string>();
        }

        /// <summary>
        /// Does nothing unless _doLogging is true; otherwise it appends one timestamped line to a
        /// file named by today's date, and any write error is ignored.
        /// </summary>
        public static void Log(string message)
        {
            if (!_doLogging)
                return;

            var path = string.Format("C:\\Data\\Log_{0:yyyyMMdd}.txt", DateTime.Today);
            try
            {
                File.AppendAllLines(path, new List<string>() {$"{DateTime.Now:yyyy-MM-dd HH:mm:ss}: {message}"});
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Writes the message and stack trace, then one line for each inner exception down the
        /// chain.
        /// </summary>
        public static void Log(Exception e)
        {
            if (!_doLogging)
                return;

            var x = e;
            Log(x.Message + " " + x.StackTrace);

            while (x.InnerException != null)
            {
                x = x.InnerException;
                Log("Inner exception: " + x.Message + " " + x.StackTrace);
            }
        }
    }
}
