/*
 * Moves fill patterns between a project and standalone files by carrying them in a family built
 * from the material template. Export loads that template family into the project and points its
 * symbol's "Material" parameter at the chosen pattern. It then opens the family for editing,
 * strips the other fill patterns and all materials, and writes a .fillpattern file with a JSON
 * description and a PNG preview beside it. Import opens such a file, renames the carried pattern
 * according to the requested action, loads the family into the project, reads the parameter back
 * and deletes the family again. Failures are logged through the exception handler and reported as
 * null rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitMaterials;
using BrineRen.RevitToolbar.Utils;
using BrineRen.RevitToolbar.DataModels;
using BrineRen.SelroMex.Abstract;
using BrineRen.BraririaCore.Util;

namespace BrineRen.RevitToolbar.Handlers
{
    internal class FillPatternHandler : BaseHandler
    {
        private readonly IExceptionHandler _exceptionHandler;
        private readonly ITypeProvider _typeProvider;

        public static string _insertPath;

        public FillPatternHandler(IRevitFactory revitFactory, IExceptionHandler exceptionHandler, ITypeProvider typeProvider) : base(revitFactory)
        {
            _revitFactory = revitFactory;
            _exceptionHandler = exceptionHandler;
            _typeProvider = typeProvider;
        }

        /// <summary>
        /// Builds one model per element; FillPatternType is the text of the pattern's Target value.
        /// </summary>
        public List<FillPatternDataModel> GetAllFillPatterns(List<IFillPatternElement> projectDataFillPatterns)
            => projectDataFillPatterns.Select(m => new FillPatternDataModel()
            {
                Name = m.Name,
                Id = m.Id,
                FillPatternType = m.GetFillPattern().Target.ToString(),
                IsSolidFill = m.GetFillPattern().IsSolidFill,
            }).ToList();

        /// <summary>
        /// Returns the path of the written .fillpattern file, or null when any step outside the
        /// inner catches throws.
        /// </summary>
        public string Export(IDocument doc, FillPatternDataModel model, int batchId)
        {
            // Declared outside the try so the finally block can remove the loaded template family
            // from the project; it stays null if loading fails, and then that cleanup is skipped.
            IFamily dummyModel = null;

            try
            {
                var fillPatternToExport = (IFillPatternElement)doc.GetElement(model.Id);
                var loadOptions = _revitFactory.NewFamilyLoadOptions();
                var trans = _revitFactory.NewTransaction(doc, "Material Export");

                // A failure here is logged and the transaction rolled back, but the export carries
                // on with whatever dummyModel holds.
                try
                {
                    var templateDoc = doc.Application.OpenDocumentFile(Utilities.MaterialTemplatePath);
                    dummyModel = Utilities.Shim.LoadFamily(templateDoc, doc, loadOptions);
                    templateDoc.Close();

                    var dummyModelSymbol = dummyModel.Symbols.FirstOrDefault();
                    var parameter = dummyModelSymbol.Parameters.FirstOrDefault(p => p.Definition.Name == "Material");

                    trans.Start();
                    parameter?.Set(fillPatternToExport.Id);
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    _exceptionHandler.LogException(ex);
                    trans.RollBack();
                }

                // Opens the loaded family as its own document; the later deletions and the save
                // happen there, not in the project.
                var matchedDoc = doc.EditFamily(dummyModel);
                var fillPatterns = _revitFactory.NewFilteredElementCollector(matchedDoc)
                    .OfClass(_typeProvider.FillPatternElement);

                // Keeps only the pattern whose name matches the exported one; deletions that fail
                // are ignored, so one pattern that cannot be deleted does not stop the export.
                foreach (var m in fillPatterns.ToList())
                {
                    if (m.Name == fillPatternToExport.Name)
                        continue;

                    try
                    {
                        DeleteWithTransaction(matchedDoc, m);
                    }
                    catch { }
                }

                // Every material is deleted from the family document in one transaction before it
                // is saved.
                WithTransaction(matchedDoc, "Remove Materials", () =>
                {
                    foreach (var m in _revitFactory.NewFilteredElementCollector(matchedDoc).OfClass(_typeProvider.Material).ToList())
                    {
                        matchedDoc.Delete(m);
                    }
                });

                var name = CategoryMap.CleanFileName(fillPatternToExport.Name);

                //save as batchid subfolder
                var filePath = System.IO.Path.Combine(Utilities.TempPath, batchId.ToString(), name + ".rfa");
                // For batchId 7 and a cleaned name Hatch, this gives TempPath\7\Hatch.rfa, later
                // joined by Hatch.json, Hatch.fillpattern and Hatch.png; the batch folder is
                // created on first use.
                var dir = System.IO.Path.GetDirectoryName(filePath);
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                matchedDoc.SaveAs(filePath);
                matchedDoc.Close();

                var sfp = new FillPatternParser(_revitFactory);
                // The JSON is written next to the .rfa, built from the family document and the
                // project's pattern element.
                var json = sfp.GetFillPatternData(matchedDoc, fillPatternToExport);
                File.WriteAllText(Path.ChangeExtension(filePath, ".json"), json);

                var outpath = Path.ChangeExtension(filePath, ".fillpattern");
                // Renaming the saved family gives the returned .fillpattern file; File.Move throws
                // if that target already exists, which ends in the outer catch and a null result.
                File.Move(filePath, outpath);

                // Preview failures are only logged, so a missing image does not cancel an export
                // whose files are already written.
                try
                {
                    var imagepath = Path.ChangeExtension(outpath, "png");
                    var image = sfp.GetFillPatternPreviewImage(fillPatternToExport);
                    image?.Save(imagepath, ImageFormat.Png);

                }catch (Exception ex)
                {
                    _exceptionHandler.LogException(ex);
                }

                return outpath;
            }
            catch (Exception ex)
            {
                _exceptionHandler.LogException(ex);
                return null;
            }
            finally
            {
                // Runs on success and failure alike, removing the temporary family from the
                // project in its own transaction; a failed delete is logged and rolled back.
                if (dummyModel != null)
                {
                    var trans = _revitFactory.NewTransaction(doc, "Fill Pattern Export Cleanup");
                    try
                    {
                        trans.Start();
                        doc.Delete(dummyModel);
                        trans.Commit();
                    }
                    catch (Exception ex)
                    {
                        _exceptionHandler.LogException(ex);
                        trans.RollBack();
                    }
                }
            }
        }

        /// <summary>
        /// The action argument selects the behaviour. "PlaceExisting" returns the project's
        /// matching pattern id without opening the file, and "RenameImport" gives the imported
        /// pattern the next free name. "RenameExisting" renames the project's clashing pattern
        /// first, and any other value imports under newElementName as given. Returns the element id
        /// held by the loaded symbol's "Material" parameter, or null.
        /// </summary>
        internal IElementId Import(IDocument doc, string filename, string originalElementName, string newElementName, string action)
        {
            var allFillPatterns = _revitFactory.NewFilteredElementCollector(doc).OfClass(Utilities.TypeProvider.FillPatternElement)
                .OfType<IFillPatternElement>().ToList();

            // The names are captured once, before any rename, and the match with newElementName
            // ignores case.
            var fillPatternNames = allFillPatterns.Select(m => m.Name).ToList();
            var existingFillPattern = allFillPatterns.FirstOrDefault(m => string.Equals(m.Name, newElementName, StringComparison.OrdinalIgnoreCase));

            // Returns null when no project pattern has that name.
            if (action == "PlaceExisting")
                return existingFillPattern?.Id;

            IDocument familyDoc = null;
            try
            {
                familyDoc = doc.Application.OpenDocumentFile(filename);

                var patternName = originalElementName;

                // The pattern inside the file is found by its original name, ignoring case;
                // without it nothing is loaded and null comes back.
                var newPattern = _revitFactory.NewFilteredElementCollector(familyDoc)
                    .OfClass(Utilities.TypeProvider.FillPatternElement)
                    .FirstOrDefault(m => string.Equals(m.Name, patternName, StringComparison.OrdinalIgnoreCase)) as IFillPatternElement;

                if (newPattern == null)
                    return null;

                WithTransaction(familyDoc, "Import Fill Pattern", () =>
                {
                    // The candidate is checked against the project's names, so importing "Hatch"
                    // when "hatch" and "Hatch(1)" exist renames the carried pattern to "Hatch(2)".
                    RenameElement(newPattern, action == "RenameImport"
                        ? GetNextValidName(newElementName, fillPatternNames) : newElementName);
                });

                WithTransaction(familyDoc, "Remove Materials", () =>
                {
                    foreach (var m in _revitFactory.NewFilteredElementCollector(familyDoc).OfClass(_typeProvider.Material).ToList())
                    {
                        familyDoc.Delete(m);
                    }
                });

                // The project's clashing pattern is renamed before the family is loaded; when no
                // existing pattern matched, RenameElementToNextValid returns at once and nothing
                // changes.
                if (action == "RenameExisting")
                {
                    WithTransaction(doc, "Rename Existing Fill Pattern", () =>
                    {
                        RenameElementToNextValid(existingFillPattern, fillPatternNames);
                    });
                }

                // Loading the edited family brings its contents into the project; the family
                // itself is deleted right after its parameter is read.
                var family = Utilities.Shim.LoadFamily(familyDoc, doc, _revitFactory.NewFamilyLoadOptions());
                var symbol = family.Symbols.FirstOrDefault();
                var material = symbol?.Parameters.FirstOrDefault(p => p.Definition.Name == "Material")?.AsElementId();
                DeleteWithTransaction(doc, family);
                return material;
            }
            catch (Exception ex)
            {
                _exceptionHandler.LogException(ex);
            }
            finally
            {
                // The file is closed without saving on every path, so the renames and deletions
                // made in it are not written back to disk.
                familyDoc?.Close(false);
            }

            return null;
        }

        /// <summary>
        /// Wraps the parser's preview call, logging any exception and returning null instead.
        /// </summary>
        internal Image GetPreviewImage(IFillPatternElement fillPatternElement)
        {
            try
            {
                var sfp = new FillPatternParser(_revitFactory);
                return sfp.GetFillPatternPreviewImage(fillPatternElement);
            }
            catch (Exception ex)
            {
                _exceptionHandler.LogException(ex);
            }

            return null;
        }
    }
}
