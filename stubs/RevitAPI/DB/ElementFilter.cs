// Stand-in for the Revit API (host program, not rebuilt): element filters (class, category, logical), each a plain predicate.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public abstract partial class ElementFilter : IDisposable
    {
        protected ElementFilter(bool inverted) { Inverted = inverted; }
        public bool Inverted { get; }
        internal abstract bool Matches(Element element);
        public bool PassesFilter(Element element) => Matches(element) != Inverted;
        public bool PassesFilter(Document document, ElementId id) => PassesFilter(document.GetElement(id));
        public void Dispose() { }
    }

    public abstract partial class ElementQuickFilter : ElementFilter
    {
        /// <summary>
        /// Here a quick filter tests the whole element like any other filter, while in Revit a
        /// quick filter works without expanding the element from memory.
        /// </summary>
        protected ElementQuickFilter(bool inverted) : base(inverted) { }
    }

    public abstract partial class ElementSlowFilter : ElementFilter
    {
        protected ElementSlowFilter(bool inverted) : base(inverted) { }
    }

    public partial class ElementClassFilter : ElementQuickFilter
    {
        private readonly Type _type;
        public ElementClassFilter(Type type) : this(type, false) { }
        public ElementClassFilter(Type type, bool inverted) : base(inverted) { _type = type; }
        public Type GetElementClass() => _type;
        /// <summary>
        /// Any type is accepted and checked with IsInstanceOfType, while Revit's ElementClassFilter
        /// throws ArgumentException for API-only classes such as Room, which have to be filtered
        /// through SpatialElement.
        /// </summary>
        internal override bool Matches(Element element) => _type.IsInstanceOfType(element);
    }

    public partial class ElementMulticlassFilter : ElementQuickFilter
    {
        private readonly IList<Type> _types;
        public ElementMulticlassFilter(IList<Type> types) : this(types, false) { }
        public ElementMulticlassFilter(IList<Type> types, bool inverted) : base(inverted) { _types = types; }
        internal override bool Matches(Element element) => _types.Any(t => t.IsInstanceOfType(element));
    }

    public partial class ElementCategoryFilter : ElementQuickFilter
    {
        public ElementCategoryFilter(BuiltInCategory category) : this(new ElementId(category), false) { }
        public ElementCategoryFilter(BuiltInCategory category, bool inverted) : this(new ElementId(category), inverted) { }
        public ElementCategoryFilter(ElementId categoryId) : this(categoryId, false) { }
        public ElementCategoryFilter(ElementId categoryId, bool inverted) : base(inverted) { CategoryId = categoryId; }
        public ElementId CategoryId { get; }
        internal override bool Matches(Element element) => element.CategoryId == CategoryId;
    }

    public partial class ElementMulticategoryFilter : ElementQuickFilter
    {
        private readonly List<ElementId> _ids;
        public ElementMulticategoryFilter(ICollection<BuiltInCategory> categories) : this(categories, false) { }
        public ElementMulticategoryFilter(ICollection<BuiltInCategory> categories, bool inverted) : base(inverted) { _ids = categories.Select(c => new ElementId(c)).ToList(); }
        public ElementMulticategoryFilter(ICollection<ElementId> categoryIds) : this(categoryIds, false) { }
        public ElementMulticategoryFilter(ICollection<ElementId> categoryIds, bool inverted) : base(inverted) { _ids = categoryIds.ToList(); }
        public ICollection<ElementId> GetCategoryIds() => _ids.ToList();
        internal override bool Matches(Element element) => _ids.Contains(element.CategoryId);
    }

    public abstract partial class ElementLogicalFilter : ElementFilter
    {
        protected readonly List<ElementFilter> Filters;
        protected ElementLogicalFilter(IList<ElementFilter> filters) : base(false) { Filters = filters.ToList(); }
        public IList<ElementFilter> GetFilters() => Filters.ToList();
    }

    public partial class LogicalAndFilter : ElementLogicalFilter
    {
        public LogicalAndFilter(IList<ElementFilter> filters) : base(filters) { }
        public LogicalAndFilter(ElementFilter filter1, ElementFilter filter2) : base(new[] { filter1, filter2 }) { }
        internal override bool Matches(Element element) => Filters.All(f => f.PassesFilter(element));
    }

    public partial class LogicalOrFilter : ElementLogicalFilter
    {
        public LogicalOrFilter(IList<ElementFilter> filters) : base(filters) { }
        public LogicalOrFilter(ElementFilter filter1, ElementFilter filter2) : base(new[] { filter1, filter2 }) { }
        internal override bool Matches(Element element) => Filters.Any(f => f.PassesFilter(element));
    }
}
