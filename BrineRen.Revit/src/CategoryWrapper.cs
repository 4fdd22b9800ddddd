/*
 * Adapts a Revit Category to ICategory, and through instance methods to the static-style
 * IStaticCategory calls. IsNull, Name, Material, Id, Parent and BuiltInCategory allow for a null
 * wrapped category, while CategoryType and SubCategories need a non-null one. The lookup methods
 * turn Revit or ForgeTypeId inputs into new wrappers. The ForgeTypeId mappings come from the
 * UnitsHelper tables, not from Revit.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class CategoryWrapper : ICategory, IStaticCategory
    {
        private readonly Autodesk.Revit.DB.Category _category;

        public CategoryWrapper(Autodesk.Revit.DB.Category category)
        {
            _category = category;
        }

        public Autodesk.Revit.DB.Category WrappedValue => _category;

        public BrineRen.RevitCommon.Enums.CategoryType CategoryType => (RevitCommon.Enums.CategoryType)_category.CategoryType;

        public bool IsNull => _category == null;

        public string Name => _category?.Name;

        public IMaterial Material => IsNull ? null : new MaterialWrapper(_category?.Material);

        public IElementId Id => IsNull ? null : new ElementIdWrapper(_category.Id);

        public ICategory Parent => (_category?.Parent != null) ? new CategoryWrapper(_category?.Parent) : null;

        /// <summary>
        /// An empty wrapper gives -1; otherwise the category's integer id is cast by value, so the
        /// common enum must match Revit's numbering.
        /// </summary>
        public BrineRen.RevitCommon.BuiltInCategory BuiltInCategory => (BrineRen.RevitCommon.BuiltInCategory) (IsNull ? -1 : _category.Id.IntegerValue);

        public ICategory GetCategory(IDocument doc, BrineRen.RevitCommon.BuiltInCategory cat)
        {
            // doc must be a DocumentWrapper, or the cast throws.
            return new CategoryWrapper(
                Autodesk.Revit.DB.Category.GetCategory(
                    ((DocumentWrapper) doc).WrappedValue, (Autodesk.Revit.DB.BuiltInCategory) cat));
        }

        public ICategory GetCategory(IDocument doc, IElementId eid)
        {
            return new CategoryWrapper(
                Autodesk.Revit.DB.Category.GetCategory(((DocumentWrapper) doc).WrappedValue, ((ElementIdWrapper) eid).WrappedValue));
        }

        public BrineRen.RevitCommon.BuiltInCategory GetBuiltInCategory(IForgeTypeId categoryTypeId) => BrineRen.RevitCommon.Helpers.UnitsHelper.CategoryToBuiltInCategory(categoryTypeId);

        public IForgeTypeId GetBuiltInCategoryTypeId(BrineRen.RevitCommon.BuiltInCategory categoryId) => new ForgeTypeIdWrapper(BrineRen.RevitCommon.Helpers.UnitsHelper.BuiltInCategoryToCategory(categoryId));

        /// <summary>
        /// Checks only the helper table's keys against the id's TypeId string, without asking
        /// Revit.
        /// </summary>
        public bool IsBuiltInCategory(IForgeTypeId categoryTypeId) => BrineRen.RevitCommon.Helpers.UnitsHelper.CategoryTypeIdToBuiltInCategory.ContainsKey(categoryTypeId.TypeId);

        public bool IsBuiltInCategoryValid(BrineRen.RevitCommon.BuiltInCategory builtInCategory) => BrineRen.RevitCommon.Helpers.UnitsHelper.BuiltInCategoryToCategoryTypeId.ContainsKey(builtInCategory);

        public IDictionary<string, ICategory> SubCategories
        {
            get
            {
                var objects = new Dictionary<string, ICategory>();
                // Each read builds a new dictionary, and a null subcategory set gives an empty
                // one.
                if (_category.SubCategories != null) {
                    foreach (Autodesk.Revit.DB.Category o in _category.SubCategories) {
                        // Entries are keyed by name, so when two subcategories share a name the
                        // later one wins.
                        objects[o.Name] = new CategoryWrapper(o);
                    }
                }

                return objects;
            }
        }
    }
}
