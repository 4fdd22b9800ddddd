// Stand-in for the Revit API (host program, not rebuilt): Document, a plain in-memory model of elements
// by id, read from and written to JSON files of this stand-in's own format (see DocumentFile.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB.Events;

namespace Autodesk.Revit.DB
{
    public partial class Document : IDisposable
    {
        private readonly SortedDictionary<int, Element> _elements = new SortedDictionary<int, Element>();
        private readonly Dictionary<int, Category> _categories = new Dictionary<int, Category>();
        private int _nextId = 1000;
        private string _title;
        internal int OpenTransactions;
        internal readonly List<ElementId> AddedIds = new List<ElementId>();
        internal readonly List<ElementId> DeletedIds = new List<ElementId>();
        internal Family SourceFamily;
        private Units _units;
        internal readonly List<FailureMessage> Warnings = new List<FailureMessage>();
        private View _shownView;

        internal Document(Application application, bool isFamilyDocument)
        {
            Application = application;
            IsFamilyDocument = isFamilyDocument;
            Settings = new Settings(this);
            if (isFamilyDocument)
            {
                FamilyManager = new FamilyManager(this);
                OwnerFamily = AddElement(new Family(), "Family", ElementId.InvalidElementId);
            }
            application?.Register(this);
        }

        public Application Application { get; }
        public bool IsFamilyDocument { get; }
        public Family OwnerFamily { get; internal set; }
        public FamilyManager FamilyManager { get; }
        public Settings Settings { get; }
        public string PathName { get; internal set; } = "";
        public string Title
        {
            get => _title ?? (PathName.Length > 0 ? Path.GetFileNameWithoutExtension(PathName) : IsFamilyDocument ? "Family1" : "Project1");
            internal set => _title = value;
        }
        public bool IsReadOnly => false;
        public bool IsModifiable => OpenTransactions > 0;
        public bool IsModified { get; internal set; }
        /// <summary>
        /// Worksharing is not modelled here. These members always report a non-workshared, attached
        /// document with no central model, whereas Revit reports the file's real state.
        /// </summary>
        public bool IsWorkshared => false;
        public bool IsDetached => false;
        public Guid WorksharingCentralGUID => Guid.Empty;
        public ModelPath GetWorksharingCentralModelPath() => null;

        public Creation.Document Create => new Creation.Document(this);
        public Creation.FamilyItemFactory FamilyCreate => IsFamilyDocument ? new Creation.FamilyItemFactory(this) : null;

        public ProjectInfo ProjectInformation => IsFamilyDocument ? null : AllElements().OfType<ProjectInfo>().FirstOrDefault();
        public SiteLocation SiteLocation => AllElements().OfType<SiteLocation>().FirstOrDefault();
        public PhaseArray Phases => new PhaseArray(AllElements().OfType<Phase>());

        public event EventHandler<DocumentClosingEventArgs> DocumentClosing;
        public event EventHandler<DocumentSavedEventArgs> DocumentSaved;

        public Element GetElement(ElementId id) => id != null && _elements.TryGetValue(id.IntegerValue, out var e) ? e : null;

        /// <summary>
        /// Deleting needs no open transaction in this stub; Revit throws a
        /// ModificationOutsideTransactionException outside one.
        /// </summary>
        public ICollection<ElementId> Delete(ElementId elementId)
        {
            var deleted = new List<ElementId>();
            DeleteWithDependents(elementId, deleted);
            return deleted;
        }

        public ICollection<ElementId> Delete(ICollection<ElementId> elementIds)
        {
            var deleted = new List<ElementId>();
            foreach (var id in elementIds.ToList()) DeleteWithDependents(id, deleted);
            return deleted;
        }

        /// <summary>Removes an element and what hangs on it: instances of a type, symbols of a family, items owned by a view.</summary>
        private void DeleteWithDependents(ElementId id, List<ElementId> deleted)
        {
            var element = GetElement(id);
            if (element == null)
            {
                if (deleted.Count == 0) throw new Exceptions.ArgumentException("The element does not exist in the document.");
                return;
            }
            _elements.Remove(id.IntegerValue);
            deleted.Add(id);
            DeletedIds.Add(id);
            IsModified = true;
            var dependents = _elements.Values.Where(e => e.TypeId == id || e.OwnerViewId == id
                || (e is FamilySymbol s && s.FamilyId == id)).Select(e => e.Id).ToList();
            foreach (var d in dependents) DeleteWithDependents(d, deleted);
        }

        /// <summary>
        /// Does nothing in this stub; Revit regenerates the model so that geometry and parameter
        /// values reflect pending changes.
        /// </summary>
        public void Regenerate() { }

        public bool Close() => Close(true);

        /// <summary>
        /// Always returns true, with no check for open transactions or for being the active
        /// document; Revit throws an InvalidOperationException for a modifiable or active document.
        /// </summary>
        public bool Close(bool saveModified)
        {
            var closing = new DocumentClosingEventArgs(this, GetHashCode());
            DocumentClosing?.Invoke(this, closing);
            Application?.RaiseDocumentClosing(closing);
            if (saveModified && IsModified && PathName.Length > 0) Save();
            Application?.Unregister(this);
            Application?.RaiseDocumentClosed(new DocumentClosedEventArgs());
            return true;
        }

        public void Save()
        {
            if (PathName.Length == 0) throw new Exceptions.InvalidOperationException("The document has never been saved; use SaveAs.");
            Write(PathName);
        }

        public void SaveAs(string filepath) => SaveAs(filepath, new SaveAsOptions());

        public void SaveAs(string filepath, SaveAsOptions options)
        {
            if (File.Exists(filepath) && !(options?.OverwriteExistingFile ?? false))
                throw new Exceptions.FileArgumentAlreadyExistsException("The file already exists: " + filepath);
            Write(filepath);
        }

        public void SaveAs(ModelPath path, SaveAsOptions options) => SaveAs(ModelPathUtils.ConvertModelPathToUserVisiblePath(path), options);

        /// <summary>
        /// Writes this stub's own JSON format through DocumentFile, not the binary .rvt or .rfa
        /// files that Revit writes.
        /// </summary>
        private void Write(string filepath)
        {
            DocumentFile.Write(this, filepath);
            PathName = Path.GetFullPath(filepath);
            _title = null;
            IsModified = false;
            var saved = new DocumentSavedEventArgs(this);
            DocumentSaved?.Invoke(this, saved);
            Application?.RaiseDocumentSaved(saved);
        }

        /// <summary>Posts a failure; it is handled when the open transaction commits.</summary>
        public FailureMessageKey PostFailure(FailureMessage message)
        {
            FailuresAccessor.Post(this, message);
            return new FailureMessageKey();
        }

        /// <summary>The warnings left in the document by committed transactions.</summary>
        public IList<FailureMessage> GetWarnings() => Warnings.ToList();

        public Units GetUnits() => _units ?? (_units = new Units(UnitSystem.Imperial));
        public void SetUnits(Units units) => _units = units;
        public DisplayUnit DisplayUnitSystem => GetUnits().UnitSystem == UnitSystem.Metric ? DisplayUnit.METRIC : DisplayUnit.IMPERIAL;

        /// <summary>Writes "{folder}/{name}.fbx" listing the exported views (the stand-in has no meshes to write).</summary>
        public bool Export(string folder, string name, ViewSet views, FBXExportOptions options)
        {
            if (views == null || views.IsEmpty) return false;
            Directory.CreateDirectory(folder);
            File.WriteAllLines(Path.Combine(folder, name + ".fbx"), new[] { "; FBX stand-in export of " + Title }.Concat(views.Cast<View>().Select(v => "; view " + v.Name)));
            return true;
        }

        /// <summary>Writes one PNG per exported view (a plain 1x1 image), named as the host names them.</summary>
        public void ExportImage(ImageExportOptions options)
        {
            var ids = options.ExportRange == ExportRange.SetOfViews ? options.GetViewsAndSheets() : new List<ElementId> { ElementId.InvalidElementId };
            var basePath = options.FilePath;
            var dir = Path.GetDirectoryName(Path.GetFullPath(basePath));
            Directory.CreateDirectory(dir);
            foreach (var id in ids)
            {
                var file = ids.Count == 1 && options.ExportRange != ExportRange.SetOfViews
                    ? Path.ChangeExtension(basePath, ".png")
                    : Path.Combine(dir, Path.GetFileNameWithoutExtension(basePath) + " - " + (GetElement(id)?.Name ?? id.ToString()) + ".png");
                File.WriteAllBytes(file, OnePixelPng);
            }
        }

        private static readonly byte[] OnePixelPng = System.Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8/5+hHgAHggJ/PchI7wAAAABJRU5ErkJggg==");

        /// <summary>
        /// Nothing here checks for an open transaction; Revit throws when EditFamily is called
        /// while the document is modifiable.
        /// </summary>
        public Document EditFamily(Family loadedFamily)
        {
            if (IsFamilyDocument && loadedFamily == OwnerFamily) throw new Exceptions.ArgumentException("The family is the owner family of this document.");
            if (!loadedFamily.IsEditable) throw new Exceptions.ArgumentException("The family is not editable.");
            var doc = loadedFamily.FamilyDocument != null
                ? DocumentFile.Read(Application, loadedFamily.FamilyDocument, "")
                : new Document(Application, true);
            doc.Title = loadedFamily.Name;
            doc.OwnerFamily.Name = loadedFamily.Name;
            doc.OwnerFamily.CategoryId = loadedFamily.CategoryId;
            doc.CopyCategory(this, loadedFamily.CategoryId);
            doc.SourceFamily = loadedFamily;
            doc.TakeTypeValues(this, loadedFamily);
            return doc;
        }

        /// <summary>
        /// Editing a loaded family takes the project's values of its types into the family document, with
        /// the materials and fill patterns they name, as the host does.
        /// </summary>
        internal void TakeTypeValues(Document project, Family family)
        {
            foreach (var symbol in family.GetFamilySymbolIds().Select(project.GetElement).OfType<FamilySymbol>())
            {
                var type = FamilyManager.Types.Cast<FamilyType>().FirstOrDefault(t => t.Name == symbol.Name);
                foreach (var fp in FamilyManager.GetParameters().Where(p => type != null && !p.IsInstance))
                {
                    var value = symbol.ParameterList.FirstOrDefault(p => p.Definition.Name == fp.Definition.Name)?.Value;
                    if (value != null) type.Values[fp.Id.IntegerValue] = value is ElementId id ? CarryMaterial(project, id) : value;
                }
            }
        }

        public bool LoadFamily(string filename, out Family family) => LoadFamily(filename, null, out family);

        /// <summary>
        /// Reads the file as this stub's JSON text and needs no open transaction; Revit loads .rfa
        /// files and throws outside a transaction.
        /// </summary>
        public bool LoadFamily(string filename, IFamilyLoadOptions familyLoadOptions, out Family family)
        {
            var source = DocumentFile.Read(null, File.ReadAllText(filename), "");
            source.Title = Path.GetFileNameWithoutExtension(filename);
            return LoadFamilyFrom(source, familyLoadOptions, out family);
        }

        public bool LoadFamilySymbol(string filename, string name, out FamilySymbol symbol) => LoadFamilySymbol(filename, name, null, out symbol);

        /// <summary>
        /// Loads one type of a family file: a family type of the file, or a row of the type catalog
        /// (the .txt beside it) whose first cell names it; the family itself comes along when missing.
        /// </summary>
        public bool LoadFamilySymbol(string filename, string name, IFamilyLoadOptions familyLoadOptions, out FamilySymbol symbol)
        {
            var source = DocumentFile.Read(null, File.ReadAllText(filename), "");
            source.Title = Path.GetFileNameWithoutExtension(filename);
            source.CatalogRows = TypeCatalog(Path.ChangeExtension(filename, ".txt"));
            var family = AllElements().OfType<Family>().FirstOrDefault(f => f.Name == source.Title);
            var loaded = true;
            if (family == null) LoadFamilyFrom(source, familyLoadOptions, out family, name);
            else if (!family.GetFamilySymbolIds().Any(id => GetElement(id).Name == name)) AddMissingSymbols(family, source, true, name);
            else loaded = familyLoadOptions != null && LoadFamilyFrom(source, familyLoadOptions, out family, name);
            symbol = family?.GetFamilySymbolIds().Select(GetElement).OfType<FamilySymbol>().FirstOrDefault(s => s.Name == name);
            return loaded && symbol != null;
        }

        /// <summary>A type catalog's rows by type name: the header's parameter names (before "##") to the row's cells.</summary>
        private static Dictionary<string, Dictionary<string, string>> TypeCatalog(string path)
        {
            var rows = new Dictionary<string, Dictionary<string, string>>();
            if (!File.Exists(path)) return rows;
            var lines = File.ReadAllLines(path).Where(l => l.Trim().Length > 0).Select(l => l.Split(',').Select(c => c.Trim().Trim('"')).ToArray()).ToList();
            if (lines.Count == 0) return rows;
            var header = lines[0].Select(h => h.Split(new[] { "##" }, StringSplitOptions.None)[0]).ToArray();
            foreach (var cells in lines.Skip(1))
                rows[cells[0]] = Enumerable.Range(1, Math.Min(cells.Length, header.Length) - 1).ToDictionary(i => header[i], i => cells[i]);
            return rows;
        }

        /// <summary>Type catalog rows of a family file being loaded (empty when it has no catalog).</summary>
        internal Dictionary<string, Dictionary<string, string>> CatalogRows = new Dictionary<string, Dictionary<string, string>>();

        public Family LoadFamily(Document targetDocument, IFamilyLoadOptions familyLoadOptions)
        {
            if (!IsFamilyDocument) throw new Exceptions.InvalidOperationException("Only a family document can be loaded into another document.");
            targetDocument.LoadFamilyFrom(this, familyLoadOptions, out var family);
            return family ?? targetDocument.AllElements().OfType<Family>().FirstOrDefault(f => f.Name == Title);
        }

        /// <summary>
        /// Adds (or, when the options allow it, replaces) the family of a family document: one Family,
        /// one FamilySymbol per family type (or one named like the family), the source kept for EditFamily.
        /// </summary>
        internal bool LoadFamilyFrom(Document source, IFamilyLoadOptions options, out Family family, string onlyType = null)
        {
            family = null;
            var name = source.Title;
            var existing = AllElements().OfType<Family>().FirstOrDefault(f => f.Name == name);
            if (existing != null)
            {
                var overwrite = false;
                var inUse = existing.GetFamilySymbolIds().Any(id => AllElements().Any(e => e.TypeId == id));
                if (options == null || !options.OnFamilyFound(inUse, out overwrite)) return false;
                existing.FamilyDocument = DocumentFile.ToJson(source);
                family = existing;
                AddMissingSymbols(existing, source, overwrite, onlyType);
                return true;
            }
            family = AddElement(new Family(), name, source.OwnerFamily.CategoryId);
            CopyCategory(source, source.OwnerFamily.CategoryId);
            family.FamilyDocument = DocumentFile.ToJson(source);
            AddMissingSymbols(family, source, true, onlyType);
            return true;
        }

        /// <summary>
        /// Adds a symbol per family type not yet there (only the named one when given, taken from the
        /// type catalog when the family has no such type); with overwrite, existing symbols take the values again.
        /// </summary>
        private void AddMissingSymbols(Family family, Document source, bool overwrite, string onlyType = null)
        {
            var types = source.FamilyManager.Types.Cast<FamilyType>().ToList();
            var names = types.Select(t => t.Name).ToList();
            if (names.Count == 0) names.Add(family.Name);
            if (onlyType != null) names = names.Contains(onlyType) || source.CatalogRows.ContainsKey(onlyType) ? new List<string> { onlyType } : new List<string>();
            var symbols = family.GetFamilySymbolIds().Select(GetElement).OfType<FamilySymbol>().ToList();
            foreach (var typeName in names)
            {
                var symbol = symbols.FirstOrDefault(s => s.Name == typeName);
                if (symbol != null && !overwrite) continue;
                if (symbol == null) symbol = AddElement(new FamilySymbol { FamilyId = family.Id }, typeName, family.CategoryId);
                symbol.ParameterList.Clear();
                var type = types.FirstOrDefault(t => t.Name == typeName);
                source.CatalogRows.TryGetValue(typeName, out var row);
                foreach (var fp in source.FamilyManager.GetParameters().Where(p => !p.IsInstance))
                {
                    object value = type != null && type.Values.TryGetValue(fp.Id.IntegerValue, out var v) ? v : null;
                    if (value is ElementId carried) value = CarryMaterial(source, carried);
                    if (row != null && row.TryGetValue(fp.Definition.Name, out var cell)) value = CatalogValue(cell, fp.StorageType);
                    symbol.AddParameter(fp.Definition, value);
                }
            }
        }

        private static object CatalogValue(string cell, StorageType storage)
        {
            var culture = System.Globalization.CultureInfo.InvariantCulture;
            switch (storage)
            {
                case StorageType.Integer: return int.TryParse(cell, System.Globalization.NumberStyles.Any, culture, out var i) ? i : 0;
                case StorageType.Double: return double.TryParse(cell, System.Globalization.NumberStyles.Any, culture, out var d) ? d : 0.0;
                case StorageType.String: return cell;
                default: return null;
            }
        }

        /// <summary>
        /// Loading a family brings along the materials and fill patterns its types name, as the host does
        /// (one of the same name already in the target is used instead).
        /// </summary>
        internal ElementId CarryMaterial(Document source, ElementId id)
        {
            var material = source.GetElement(id);
            if (source == this || !(material is Material || material is FillPatternElement)) return id;
            var existing = AllElements().FirstOrDefault(m => m.GetType() == material.GetType() && m.Name == material.Name);
            return existing?.Id ?? ElementTransformUtils.CopyElements(source, new List<ElementId> { id }, this, null, new CopyPasteOptions()).First();
        }

        internal void CopyCategory(Document from, ElementId categoryId)
        {
            var c = from.GetCategory(categoryId);
            if (c != null && !_categories.ContainsKey(categoryId.IntegerValue))
                _categories[categoryId.IntegerValue] = new Category(this, categoryId, c.Name, c.CategoryType);
        }

        // ---- plain in-memory store used by the whole stand-in ----

        internal IEnumerable<Element> AllElements() => _elements.Values;
        internal bool ContainsElement(Element e) => _elements.TryGetValue(e.Id.IntegerValue, out var x) && x == e;
        internal int NewId() => _nextId++;

        /// <summary>
        /// The user's selection and the view shown belong to the document, whichever UI document shows it
        /// (an opened document shows its first view until another is made active).
        /// </summary>
        internal UI.Selection.Selection UISelection { get; } = new UI.Selection.Selection();

        internal View ShownView
        {
            get => _shownView != null && ContainsElement(_shownView) ? _shownView : AllElements().OfType<View>().FirstOrDefault(v => !v.IsTemplate);
            set => _shownView = value;
        }

        /// <summary>Adds an element to the document and gives it an id and a unique id.</summary>
        internal T AddElement<T>(T element, string name, ElementId categoryId, int id = 0) where T : Element
        {
            if (id == 0) id = NewId();
            else _nextId = Math.Max(_nextId, id + 1);
            element.Id = new ElementId(id);
            element.Document = this;
            if (string.IsNullOrEmpty(element.UniqueId)) element.UniqueId = Guid.NewGuid() + "-" + id.ToString("x8");
            element.Name = name;
            element.CategoryId = categoryId ?? ElementId.InvalidElementId;
            _elements[id] = element;
            AddedIds.Add(element.Id);
            IsModified = true;
            return element;
        }

        /// <summary>
        /// Any id yields a category here, and an unknown one is named "Category " followed by its
        /// number; Revit's Category.GetCategory returns null for an id that is not a category.
        /// </summary>
        internal Category GetCategory(ElementId id)
        {
            if (id == null || id == ElementId.InvalidElementId) return null;
            if (!_categories.TryGetValue(id.IntegerValue, out var c))
            {
                var name = Enum.IsDefined(typeof(BuiltInCategory), id.IntegerValue) ? ((BuiltInCategory)id.IntegerValue).ToString().Replace("OST_", "")
                    : HostCategoryNames.TryGetValue(id.IntegerValue, out var known) ? known : "Category " + id.IntegerValue;
                c = _categories[id.IntegerValue] = new Category(this, id, name, CategoryType.Model);
            }
            return c;
        }

        /// <summary>Names of the categories this stand-in gives the elements it creates.</summary>
        private static readonly Dictionary<int, string> HostCategoryNames = new Dictionary<int, string>
        {
            [-2000279] = "Views", [-2000573] = "Schedules", [-2000700] = "Materials", [-2000510] = "Viewports",
        };

        internal IEnumerable<Category> KnownCategories => _categories.Values;
        internal void AddCategory(Category c) => _categories[c.Id.IntegerValue] = c;

        public void Dispose() { }
    }
}
