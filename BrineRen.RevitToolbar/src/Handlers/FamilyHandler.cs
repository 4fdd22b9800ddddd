/*
 * Lists the project's loadable families as view models, exports a family to a temporary .rfa file
 * and loads .rfa files or chosen type-catalog rows back into a Revit document. Import reads a GUID
 * from the folder two levels above the file. After a load, the family schema handler marks the
 * family's overwrite choice as set and not remembered, and stores that GUID as the revision id if
 * the family has none yet. Whole-family loads go through CopyIntoProject. Catalog loads go through
 * CopyFamilySymbolsIntoProject, which first cuts the catalog file down to the selected rows using
 * ShrinkTypeCatalog.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Extensions;
using BrineRen.RevitToolbar.Constants;
using BrineRen.RevitToolbar.DataModels;
using BrineRen.RevitToolbar.Export;
using BrineRen.RevitToolbar.Export.Revit20;
using BrineRen.RevitToolbar.Helpers;
using BrineRen.RevitToolbar.Interfaces;
using BrineRen.RevitToolbar.Utils;
using BrineRen.RevitToolbar.Views;
using BrineRen.BeltaRa;
using BrineRen.BraririaCore;
using BrineRen.SelroMex.Abstract;
using BrineRen.BraririaCore.Util;
using BuiltInParameter = Autodesk.Revit.DB.BuiltInParameter;
using BuiltInParameterGroup = Autodesk.Revit.DB.BuiltInParameterGroup;
using XYZ = Autodesk.Revit.DB.XYZ;

namespace BrineRen.RevitToolbar.Handlers
{
    internal class FamilyHandler
    {
        /// <summary>
        /// Reads and writes the per-family values used here: revision id, modified-in-project flag
        /// and the overwrite choice flags.
        /// </summary>
        private readonly IFamilySchemaHandler _familySchemaHandler;
        private readonly IRevitFactory _revitFactory;
        private readonly IExceptionHandler _exceptionHandler;

        public FamilyHandler(IRevitFactory revitFactory, IFamilySchemaHandler familySchemaHandler, IExceptionHandler exceptionHandler)
        {
            _revitFactory = revitFactory;
            _familySchemaHandler = familySchemaHandler;
            _exceptionHandler = exceptionHandler;
        }

        /// <summary>
        /// A null listOfNames keeps every family, but an empty array keeps none. Names match
        /// case-insensitively because both sides are lowercased.
        /// </summary>
        public List<FamilyDataModel> GetAllFamilies(List<IFamily> projectFamilies, string[] listOfNames = null)
        {
            var returnModel = new List<FamilyDataModel>();

            var nameList = new List<string>();
            if (listOfNames != null)
            {
                nameList = listOfNames.Select(x => x.ToLower()).ToList();
            }

            foreach (var family in projectFamilies)
            {
                if (listOfNames != null && !nameList.Contains(family.Name.ToLower()))
                {
                    continue;
                }

                // Families whose category DisallowedCategories rejects are skipped, even when they
                // are named in listOfNames.
                if (DisallowedCategories.IsDisallowed(family.FamilyCategory))
                {
                    continue;
                }

                var familyTypes = new ObservableCollection<FamilySymbolDataModel>();
                foreach (var symbol in family.Symbols)
                {
                    var symbolModel = new FamilySymbolDataModel();
                    symbolModel.SystemTypeId = symbol.Id;
                    symbolModel.Name = symbol.Name;
                    symbolModel.IsSelected = false;
                    symbolModel.IsSystemType = false;

                    // Each type's preview is stored as PNG bytes. When a type returns no 100x100
                    // preview image, the bundled icon resource is encoded instead.
                    using (var stream = new MemoryStream())
                    {
                        var image = symbol.GetPreviewImage(new Size(100, 100)) ??
                                    Properties.Resources.braririaIcon;

                        image.Save(stream, ImageFormat.Png);
                        symbolModel.PreviewImageBytes = stream.ToArray();
                    }

                    familyTypes.Add(symbolModel);
                }

                var model = new FamilyDataModel();
                model.FamilyId = family.Id;
                model.CategoryName = family.FamilyCategory.Name;
                model.HasSystemTypes = false;
                model.IsSelected = false;
                model.Name = family.Name;
                model.Types = familyTypes;
                // The revision id and modified flag come from the schema data written by
                // ImportFamily and ImportTypeCatalog. A family that was never imported that way
                // may have no revision id.
                model.RevisionId = _familySchemaHandler.GetRevisionId(family);
                model.ModifiedInProject = _familySchemaHandler.GetIsModifiedInProject(family);

                // The family's preview is the first type's bytes, so a family with no types keeps
                // whatever PreviewImageBytes defaults to.
                if (familyTypes.Count > 0)
                {
                    model.PreviewImageBytes = familyTypes.First().PreviewImageBytes;
                }

                returnModel.Add(model);
            }

            return returnModel;
        }


        /// <summary>
        /// Opens the family for editing and saves it as
        /// &lt;TempPath&gt;/&lt;batchId&gt;/&lt;name&gt;.rfa, then returns that path. Any
        /// exception, including a failed cast or save, makes it return null.
        /// </summary>
        internal string Export(IDocument doc, FamilyDataModel model, int batchId)
        {
            try
            {
                var ef = (IFamily)doc.GetElement(model.FamilyId);
                var editDoc = doc.EditFamily(ef);

                var familyName = ef.Name;
                // Each invalid file-name character except '"', '*' and '/' becomes '-', before
                // CategoryMap.CleanFileName runs. For example, "Door:Single" becomes "Door-Single"
                // before cleaning.
                Path.GetInvalidFileNameChars().ToList()
                    .Except(new List<char> { '"', '*', '/' }).ToList()
                    .ForEach(invalidChar => { familyName = familyName.Replace(invalidChar, '-'); });
                familyName = CategoryMap.CleanFileName(familyName);

                // Files from one batch share a folder named after batchId. That folder is created
                // on demand below.
                var filename = Path.Combine(Utilities.TempPath, batchId.ToString(), familyName + ".rfa");
                var parent = Path.GetDirectoryName(filename);
                if (parent == null) return null;

                if (!Directory.Exists(Path.GetDirectoryName(filename)))
                {
                    Directory.CreateDirectory(parent);
                }

                editDoc.SaveAs(filename);
                editDoc.Close();

                return filename;
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// The document is not opened here. The action is queued on WorkQueue and runs whenever
        /// that queue hands it a UI application.
        /// </summary>
        internal void EditFamily(string path)
        {
            WorkQueue.Add(uiapp => { uiapp.OpenAndActivateDocument(path); });
        }

        /// <summary>
        /// Returns the id of the first type of the loaded family, or of an existing family when
        /// action is "PlaceExisting". Returns null after any exception other than the two rethrown
        /// types, once UnifiClient.UnlockRevit has run.
        /// </summary>
        internal IElementId ImportFamily(IApplication app, IDocument doc, string filename,
                                         string? elementName = null, string? action = null)
        {
            try
            {
                var guid = new Guid(Directory.GetParent(Directory.GetParent(Path.GetFullPath(filename)).ToString()).Name);

                var collector = _revitFactory.NewFilteredElementCollector(doc).OfClass(Utilities.TypeProvider.FamilyType);

                // The duplicate check uses elementName when given, otherwise the cleaned file
                // name. It compares ignoring case. CopyIntoProject does its own lookup by the raw
                // file name.
                var targetElementName = elementName ?? CategoryMap.CleanFileName(Path.GetFileNameWithoutExtension(filename));
                var existingFamilyInProject = collector.FirstOrDefault(f => string.Equals(f.Name, targetElementName,
                    StringComparison.OrdinalIgnoreCase)) as IFamily;

                if (existingFamilyInProject != null)
                {
                    if (!existingFamilyInProject.Symbols.Any())
                    {
                        var message = "Family: " + existingFamilyInProject.Name +
                                      " exists in the project, but no types exist.\n\n" +
                                      "Please remove the family from the project or create a type and try again.";

                        // This exception type signals the family-with-no-types case. It passes
                        // through the catch blocks below with its message kept.
                        throw new ArrayTypeMismatchException(message);
                    }

                    // Only "PlaceExisting" reuses the existing family without loading. Any other
                    // action, including null, loads the file again.
                    if (action == "PlaceExisting")
                    {
                        return existingFamilyInProject.Symbols.First().Id;
                    }
                }

                var family = CopyIntoProject(doc, filename, elementName, action);

                using (var trans = _revitFactory.NewTransaction(doc, "LoadFamilySymbols"))
                {
                    trans.Start();

                    // Written in one transaction after the load: overwrite chosen and not
                    // remembered, and not modified in the project. ImportTypeCatalog writes the
                    // same values except that it sets modified to true.
                    _familySchemaHandler.SetOverwriteChoice(family, true);
                    _familySchemaHandler.SetRememberOverwriteChoice(family, false);
                    _familySchemaHandler.SetIsModifiedInProject(family, false);

                    var currentRevisionId = _familySchemaHandler.GetRevisionId(family);
                    // An existing revision id is kept. Only a missing or empty one is replaced
                    // with the GUID from the folder path.
                    if (currentRevisionId == null || currentRevisionId == Guid.Empty)
                    {
                        _familySchemaHandler.SetRevisionId(family, guid);
                    }

                    trans.Commit();
                }

                // If CopyIntoProject returned null, or the family has no types, this throws. The
                // generic catch then handles it and the method returns null.
                return family.Symbols.First().Id;
            }
            catch (ArrayTypeMismatchException ex)
            {
                // Rethrowing creates a new exception with the same message, so the caller sees
                // this method as the throw site.
                throw new ArrayTypeMismatchException(ex.Message);
            }
            catch (OperationCanceledException ex)
            {
                throw new OperationCanceledException(ex.Message);
            }
            catch (Exception)
            {
                UnifiClient.UnlockRevit();
            }

            return null;
        }

        /// <summary>
        /// Loads only the named types from the family's type catalog and returns one type's id.
        /// Errors are shown in a dialog and give null.
        /// </summary>
        internal IElementId ImportTypeCatalog(IApplication app, IDocument doc, string filename, List<string> typeNames, string? elementName = null)
        {
            try
            {
                // As in ImportFamily, the folder two levels above the file must be named with a
                // GUID. Otherwise the error dialog is shown.
                var guid = new Guid(Directory.GetParent(Directory.GetParent(Path.GetFullPath(filename)).ToString()).Name);

                var symbol = CopyFamilySymbolsIntoProject(doc, filename, typeNames, elementName);

                if (symbol != null &&
                    !symbol.IsNull &&
                    symbol.Family != null)
                {
                    var family = symbol.Family;

                    using (var trans = _revitFactory.NewTransaction(doc, "LoadFamilySymbols"))
                    {
                        trans.Start();

                        _familySchemaHandler.SetOverwriteChoice(family, true);
                        _familySchemaHandler.SetRememberOverwriteChoice(family, false);
                        _familySchemaHandler.SetIsModifiedInProject(family, true);

                        var currentRevisionId = _familySchemaHandler.GetRevisionId(family);
                        if (currentRevisionId == null || currentRevisionId == Guid.Empty)
                        {
                            _familySchemaHandler.SetRevisionId(family, guid);
                        }

                        trans.Commit();
                    }
                }

                // If no usable symbol came back, the fallback is the first family symbol in the
                // document whose name exactly and case-sensitively equals the first requested type
                // name.
                return symbol is { IsNull: false } ? symbol.Id : (_revitFactory.NewFilteredElementCollector(doc).OfClass(Utilities.TypeProvider.FamilySymbolType).FirstOrDefault(f => f.Name == typeNames.ElementAt(0)) as IFamilySymbol)?.Id;
            }
            catch (Exception ex)
            {
                ErrorMessageBox.ShowDialog(ex.Message + "\n\n" + ex.StackTrace,
                        "Import Type Catalog");
            }

            return null;
        }

        /// <summary>
        /// Rewrites the catalog .txt beside the .rfa so it holds only the selected rows, then loads
        /// each selected type. It returns the symbol from the last load call that did not throw.
        /// </summary>
        private IFamilySymbol CopyFamilySymbolsIntoProject(IDocument doc, string filenameIn, List<string> selectedTypes,
            string? elementName = null)
        {
            var filename = filenameIn;
            IFamilySymbol? selectedSymbol = null;

            var options = _revitFactory.NewFamilyLoadOptions();
            var familyName = Path.GetFileNameWithoutExtension(filename);
            var extension = Path.GetExtension(filename);
            // The catalog path is the .rfa path with a .txt extension, for example C:\x\Chair.rfa
            // gives C:\x\Chair.txt.
            var typeCatalogueFilePath = Path.ChangeExtension(filename, ".txt");
            if (typeCatalogueFilePath == null) return null;
            IElementId? currentFamilyId = null;
            // This only runs when the caller wants a family name different from the file name and
            // a family with that name already exists.
            if (!string.IsNullOrEmpty(elementName) && familyName != elementName)
            {
                var collector = _revitFactory.NewFilteredElementCollector(doc).OfClass(Utilities.TypeProvider.FamilyType);
                var existingFamilyInProject = collector.FirstOrDefault(f => string.Equals(f.Name, elementName,
                StringComparison.OrdinalIgnoreCase)) as IFamily;

                if (existingFamilyInProject != null)
                {
                    currentFamilyId = existingFamilyInProject.Id;
                    // Both files are moved to a fresh GUID name, and the existing family is
                    // renamed to the same GUID below. That way the loaded file and the existing
                    // family share one name until the rename back to elementName.
                    familyName = $"{Guid.NewGuid()}";
                    var directoryName = Path.GetDirectoryName(filename);
                    if (directoryName == null) return null;
                    filename = Path.Combine(directoryName, familyName + extension);
                    File.Move(filenameIn, filename);
                    var oldTypeCatalogueFilePath = typeCatalogueFilePath;
                    typeCatalogueFilePath = Path.ChangeExtension(filename, ".txt");
                    File.Move(oldTypeCatalogueFilePath, typeCatalogueFilePath);
                }
            }

            var typeCatalogLines = TypeCatalogHelper.GetTypeCatalogEntries(typeCatalogueFilePath).ToList();
            selectedTypes = selectedTypes.Select(t => t.Trim()).ToList();
            var typeCatalogLinesFinal = ShrinkTypeCatalog(selectedTypes, typeCatalogLines);
            // ShrinkTypeCatalog is lazy. Its argument checks and filtering run only here, as
            // WriteAllLines enumerates it, and the file is rewritten as UTF-16.
            File.WriteAllLines(typeCatalogueFilePath, typeCatalogLinesFinal, Encoding.Unicode);

            using (var trans = _revitFactory.NewTransaction(doc, "Load Family Symbols"))
            {
                trans.Start();
                if (currentFamilyId != null)
                {
                    var currentFamily = doc.get_Element(currentFamilyId);
                    if (currentFamily != null)
                    {
                        currentFamily.Name = familyName;
                    }
                }
                // A failed type is logged and skipped. selectedSymbol keeps the earlier value if a
                // load throws, but takes a null-flagged symbol if one is returned before the throw
                // below.
                foreach (var item in selectedTypes)
                {
                    try
                    {
                        selectedSymbol = doc.LoadFamilySymbol(filename, item, options);
                        if (selectedSymbol.IsNull)
                        {
                            throw new NullReferenceException("Type Not loaded properly.");
                        }
                    }
                    catch (Exception ex)
                    {
                        _exceptionHandler.LogException(ex);
                    }
                }

                // The family is renamed to elementName only when at least the last kept symbol is
                // valid. Otherwise it keeps the GUID name given above.
                if (selectedSymbol != null && !selectedSymbol.IsNull && !string.IsNullOrEmpty(elementName) && familyName != elementName)
                {
                    var currentFamily = doc.GetElement(selectedSymbol.Family.Id);
                    currentFamily.Name = elementName;   
                }
                trans.Commit();
            }

            return selectedSymbol;

        }

        /// <summary>
        /// Yields the header line, then every data row whose first field, trimmed and stripped of
        /// enclosing quotes, is one of the selected names. The match is case-sensitive.
        /// </summary>
        internal static IEnumerable<string> ShrinkTypeCatalog(IEnumerable<string> selectedTypes, IEnumerable<string> types)
        {
            if (selectedTypes is null)
            {
                throw new ArgumentNullException(nameof(selectedTypes));
            }

            // A list passed in is used as given. Only a non-list sequence gets its names trimmed
            // here, so callers passing lists should trim them first, as
            // CopyFamilySymbolsIntoProject does.
            var typesToInsert = selectedTypes as IList<string> ??
                                selectedTypes.Select(t => t.Trim()).ToList();

            if (!typesToInsert.Any())
            {
                throw new ArgumentException("Selected types list cannot be empty", nameof(selectedTypes));
            }

            if (types is null)
            {
                throw new ArgumentNullException(nameof(types));
            }

            var typeCatalogLines = types as IList<string> ?? types.ToList();

            if (!typeCatalogLines.Any())
            {
                throw new ArgumentException("Types list cannot be empty", nameof(types));
            }

            var header = typeCatalogLines.First();
            // The header is always emitted first, even when nothing after it matches. An empty
            // header stops the output there.
            yield return header;

            if (string.IsNullOrEmpty(header)) yield break;

            // The separator is taken from the header's first character. For example, a header
            // starting with ',' makes ',' the field separator for every row.
            var separator = header[0];

            foreach (var line in typeCatalogLines.Skip(1))
            {
                var index = 0;
                var name = TypeCatalogHelper.GetTypeCatalogEntry(new List<string> { line }, separator, ref index).FirstOrDefault();

                if (string.IsNullOrEmpty(name)) continue;

                name = name.Trim();

                // A quoted name such as "\"Type A\"" becomes "Type A" before comparison.
                if (name.StartsWith("\"") && name.EndsWith("\""))
                {
                    name = name.Substring(1, name.Length - 2);
                }

                if (typesToInsert.Contains(name))
                {
                    yield return line;
                }
            }
        }

        /// <summary>
        /// Loads the .rfa with options chosen by action and returns the loaded family. If the load
        /// result is null-flagged, it returns the family found by file name, or null if there is
        /// none.
        /// </summary>
        private IFamily? CopyIntoProject(IDocument doc, string filename, string? elementName = null, string? action = "Overwrite")
        {
            //The first filtered element collector filters for all Families in the current document
            var collector = _revitFactory.NewFilteredElementCollector(doc).OfClass(Utilities.TypeProvider.FamilyType);
            //This is a comparison filter that is used to find if the family selected by user is already present in the project
            //This uses filename instead of Family name in order to be able to more closely emulate the type catalog method
            var existingFamilyInProject = collector.FirstOrDefault(f =>
                string.Equals(f.Name, Path.GetFileNameWithoutExtension(filename), StringComparison.OrdinalIgnoreCase)) as IFamily;

            
            // Any failure while opening or saving the existing family is swallowed, and loading
            // still goes ahead.
            if (existingFamilyInProject != null)
            {
                try
                {
                    var editDoc = doc.EditFamily(existingFamilyInProject);
                    var editDocName = FilenameHelper.CleanFilename(existingFamilyInProject.Name);
                    //Save the family to a new location, if necessary.
                    if (!File.Exists(editDoc.PathName))
                    {
                        // A family whose edit document has no file on disk is saved into a new
                        // GUID-named folder under the system temp path.
                        var tempDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                        Directory.CreateDirectory(tempDir);

                        var tempPath = Path.Combine(tempDir, editDocName + ".rfa");
                        editDoc.SaveAs(tempPath, true);
                    }
                    else editDoc.Save();
                }
                catch
                {
                }
            }

            //This is the actual insertion process that is used.
            //This one uses the file name.
            var options = action == "OverwriteParameters" ? Utilities.Shim.OverwriteParametersOptions : Utilities.Shim.OverwriteOptions;
            IFamily? family;
            using (var trans = _revitFactory.NewTransaction(doc, "LoadTargetFamily"))
            {
                trans.Start();
                // Any action other than "OverwriteParameters", including null, uses the plain
                // overwrite options.
                family = doc.LoadFamily(filename, options, null);
                trans.Commit();
            }

            //If the Load is CANCELLED, the family is looked up by file name.
            if (family.IsNull)
            {
                family = _revitFactory.NewFilteredElementCollector(doc).OfClass(Utilities.TypeProvider.FamilyType).FirstOrDefault(f =>
                    string.Equals(f.Name, Path.GetFileNameWithoutExtension(filename), StringComparison.OrdinalIgnoreCase)) as IFamily;
            }
            else
            {
                try
                {
                    var editDoc = doc.EditFamily(family);
                    var editDocName = FilenameHelper.CleanFilename(family.Name);
                    if (!File.Exists(editDoc.PathName))
                    {
                        var tempDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                        Directory.CreateDirectory(tempDir);

                        var tempPath = Path.Combine(tempDir, editDocName + ".rfa");
                        editDoc.SaveAs(tempPath, true);
                    }
                    else editDoc.Save();
                    // The family document is closed after saving. The flag is then set before the
                    // project itself is saved.
                    editDoc.Close();
                    Utilities.UnifiSave = true;
                    // A project never saved has no file to save to; the rename below still runs.
                    if (!string.IsNullOrWhiteSpace(doc.PathName)) doc.Save();

                    // Renaming happens only when elementName is given. Each type name is rewritten
                    // only when cleaning actually changes it.
                    if (!string.IsNullOrEmpty(elementName))
                    {
                        //rename family and clean the names of its types
                        using (var trans2 = _revitFactory.NewTransaction(doc, "RenameElement"))
                        {
                            trans2.Start();

                            var ele = doc.get_Element(family.Id);
                            ele.Name = elementName;

                            foreach (var symbol in family.Symbols)
                            {
                                if (symbol.Name != ElementNameHelper.CleanElementName(symbol.Name))
                                    symbol.Name = ElementNameHelper.CleanElementName(symbol.Name);
                            }

                            trans2.Commit();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors from editing, saving or renaming are logged. The loaded family is
                    // still returned.
                    _exceptionHandler.LogException(ex);
                }
            }

            IFamily? retFamily = null;
            // A family that is null-flagged gives null instead of the flagged object.
            if (family is { IsNull: false }) retFamily = family;
            return retFamily;
        }
    }
}
