// Stand-in for the Revit API (host program, not rebuilt): categories of a document, and Settings.Categories.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Category : APIObject
    {
        private readonly Document _document;
        internal int? ParentId;

        internal Category(Document document, ElementId id, string name, CategoryType type)
        {
            _document = document;
            Id = id;
            Name = name;
            CategoryType = type;
        }

        public ElementId Id { get; }
        public string Name { get; set; }
        public CategoryType CategoryType { get; }
        public Category Parent => ParentId.HasValue ? _document.GetCategory(new ElementId(ParentId.Value)) : null;
        public CategoryNameMap SubCategories => new CategoryNameMap(_document.KnownCategories.Where(c => c.ParentId == Id.IntegerValue));
        public Material Material { get; }

        public static Category GetCategory(Document document, ElementId categoryId) => document.GetCategory(categoryId);
        public static Category GetCategory(Document document, BuiltInCategory categoryId) => document.GetCategory(new ElementId(categoryId));
    }

    public partial class CategoryNameMap : APIObject, IEnumerable
    {
        private readonly List<Category> _items;
        internal CategoryNameMap(IEnumerable<Category> items) { _items = items.ToList(); }
        public Category this[string name] => _items.FirstOrDefault(c => c.Name == name);
        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    public partial class Categories : CategoryNameMap
    {
        private readonly Document _document;
        /// <summary>
        /// Lists only the top-level categories the document has already created or looked up;
        /// Revit's Categories holds every top-level category of the document.
        /// </summary>
        internal Categories(Document document) : base(document.KnownCategories.Where(c => c.Parent == null)) { _document = document; }
        public Category this[BuiltInCategory category] => _document.GetCategory(new ElementId(category));
    }

    public partial class Settings : APIObject
    {
        private readonly Document _document;
        internal Settings(Document document) { _document = document; }
        public Categories Categories => new Categories(_document);
    }
}
