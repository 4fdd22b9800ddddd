/*
 * Wraps a Revit ElementCategoryFilter, built from an existing filter, a category id or a BrineRen
 * built-in category, and stores it in the base class's _filter.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ElementCategoryFilterWrapper : ElementFilterWrapper, IElementCategoryFilter
    {
        /// <summary>
        /// Casts the base _filter on every access. The cast holds because every constructor passes
        /// an ElementCategoryFilter.
        /// </summary>
        private ElementCategoryFilter CategoryFilter => (ElementCategoryFilter)_filter;

        public ElementCategoryFilterWrapper(ElementCategoryFilter categoryFilter) : base(categoryFilter)
        {
        }

        public ElementCategoryFilterWrapper(IElementId elementId)
            : base(new ElementCategoryFilter(((ElementIdWrapper)elementId).WrappedValue))
        {
        }

        /// <summary>
        /// p goes to Revit's second constructor argument, which inverts the filter. The id must be
        /// an ElementIdWrapper.
        /// </summary>
        public ElementCategoryFilterWrapper(IElementId elementId, bool p)
            : base(new ElementCategoryFilter(((ElementIdWrapper)elementId).WrappedValue, p))
        {
        }

        /// <summary>
        /// The category enum is cast by numeric value, so it must match Revit's BuiltInCategory
        /// values.
        /// </summary>
        public ElementCategoryFilterWrapper(BrineRen.RevitCommon.BuiltInCategory category)
            : base(new ElementCategoryFilter((Autodesk.Revit.DB.BuiltInCategory)category))
        {
        }

        public ElementCategoryFilterWrapper(BrineRen.RevitCommon.BuiltInCategory category, bool p)
            : base(new ElementCategoryFilter((Autodesk.Revit.DB.BuiltInCategory)category, p))
        { }

        public IElementId CategoryId => new ElementIdWrapper(CategoryFilter.CategoryId);
    }
}
