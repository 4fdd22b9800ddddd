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
        internal Family SourceFamily;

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
        public bool IsWorkshared => false;
        public bool IsDetached => false;
        public bool IsLinked => false;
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
        public Element GetElement(string uniqueId) => _elements.Values.FirstOrDefault(e => e.UniqueId == uniqueId);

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
            IsModified = true;
            var dependents = _elements.Values.Where(e => e.TypeId == id || e.OwnerViewId == id
                || (e is FamilySymbol s && s.FamilyId == id)).Select(e => e.Id).ToList();
            foreach (var d in dependents) DeleteWithDependents(d, deleted);
        }

        public void Regenerate() { }

        public bool Close() => Close(true);

        public bool Close(bool saveModified)
        {
            if (saveModified && IsModified && PathName.Length > 0) Save();
            Application?.Unregister(this);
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

        private void Write(string filepath)
        {
            DocumentFile.Write(this, filepath);
            PathName = Path.GetFullPath(filepath);
            _title = null;
            IsModified = false;
        }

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
            return doc;
        }

        public bool LoadFamily(string filename) => LoadFamily(filename, null, out _);
        public bool LoadFamily(string filename, out Family family) => LoadFamily(filename, null, out family);

        public bool LoadFamily(string filename, IFamilyLoadOptions familyLoadOptions, out Family family)
        {
            var source = DocumentFile.Read(Application, File.ReadAllText(filename), "");
            source.Title = Path.GetFileNameWithoutExtension(filename);
            return LoadFamilyFrom(source, familyLoadOptions, out family);
        }

        public bool LoadFamilySymbol(string filename, string name) => LoadFamilySymbol(filename, name, null, out _);
        public bool LoadFamilySymbol(string filename, string name, out FamilySymbol symbol) => LoadFamilySymbol(filename, name, null, out symbol);

        public bool LoadFamilySymbol(string filename, string name, IFamilyLoadOptions familyLoadOptions, out FamilySymbol symbol)
        {
            symbol = null;
            if (!LoadFamily(filename, familyLoadOptions, out var family) && family == null)
                family = AllElements().OfType<Family>().FirstOrDefault(f => f.Name == Path.GetFileNameWithoutExtension(filename));
            symbol = family?.GetFamilySymbolIds().Select(GetElement).OfType<FamilySymbol>().FirstOrDefault(s => s.Name == name);
            return symbol != null;
        }

        /// <summary>Loads a family document into a family or project document (Document.LoadFamily(Document) in the host).</summary>
        public Family LoadFamily(Document targetDocument) => LoadFamily(targetDocument, null);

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
        internal bool LoadFamilyFrom(Document source, IFamilyLoadOptions options, out Family family)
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
                AddMissingSymbols(existing, source, overwrite);
                return true;
            }
            family = AddElement(new Family(), name, source.OwnerFamily.CategoryId);
            CopyCategory(source, source.OwnerFamily.CategoryId);
            family.FamilyDocument = DocumentFile.ToJson(source);
            AddMissingSymbols(family, source, true);
            return true;
        }

        /// <summary>Adds a symbol per family type not yet there; with overwrite, existing symbols take the type values again.</summary>
        private void AddMissingSymbols(Family family, Document source, bool overwrite)
        {
            var names = source.FamilyManager.Types.Cast<FamilyType>().Select(t => t.Name).ToList();
            if (names.Count == 0) names.Add(family.Name);
            var symbols = family.GetFamilySymbolIds().Select(GetElement).OfType<FamilySymbol>().ToList();
            foreach (var typeName in names)
            {
                var symbol = symbols.FirstOrDefault(s => s.Name == typeName);
                if (symbol != null && !overwrite) continue;
                if (symbol == null) symbol = AddElement(new FamilySymbol { FamilyId = family.Id }, typeName, family.CategoryId);
                symbol.ParameterList.Clear();
                var type = source.FamilyManager.Types.Cast<FamilyType>().FirstOrDefault(t => t.Name == typeName);
                foreach (var fp in source.FamilyManager.GetParameters().Where(p => !p.IsInstance))
                    symbol.AddParameter(fp.Definition, type != null && type.Values.TryGetValue(fp.Id.IntegerValue, out var v) ? v : null);
            }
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
            IsModified = true;
            return element;
        }

        internal Category GetCategory(ElementId id)
        {
            if (id == null || id == ElementId.InvalidElementId) return null;
            if (!_categories.TryGetValue(id.IntegerValue, out var c))
            {
                var name = Enum.IsDefined(typeof(BuiltInCategory), id.IntegerValue) ? ((BuiltInCategory)id.IntegerValue).ToString().Replace("OST_", "") : "Category " + id.IntegerValue;
                c = _categories[id.IntegerValue] = new Category(this, id, name, CategoryType.Model);
            }
            return c;
        }

        internal IEnumerable<Category> KnownCategories => _categories.Values;
        internal void AddCategory(Category c) => _categories[c.Id.IntegerValue] = c;

        public void Dispose() { }
    }
}
