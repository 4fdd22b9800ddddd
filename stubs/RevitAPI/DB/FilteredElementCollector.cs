// Stand-in for the Revit API (host program, not rebuilt): FilteredElementCollector, a chain of filters over the document's elements.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class FilteredElementCollector : IEnumerable<Element>, IDisposable
    {
        private readonly Document _document;
        private readonly List<Func<Element, bool>> _filters = new List<Func<Element, bool>>();
        private readonly ICollection<ElementId> _scope;

        public FilteredElementCollector(Document document)
        {
            _document = document ?? throw new Exceptions.ArgumentNullException("document");
        }

        /// <summary>Elements visible in a view: here, those not owned by another view.</summary>
        public FilteredElementCollector(Document document, ElementId viewId) : this(document)
        {
            if (!(document.GetElement(viewId) is View)) throw new Exceptions.ArgumentException("viewId is not a view.");
            _filters.Add(e => !(e is ElementType) && !(e is View) && (e.OwnerViewId == ElementId.InvalidElementId || e.OwnerViewId == viewId));
        }

        public FilteredElementCollector OfClass(Type type) => Add(e => type.IsInstanceOfType(e));
        public FilteredElementCollector OfCategory(BuiltInCategory category) => OfCategoryId(new ElementId(category));
        public FilteredElementCollector OfCategoryId(ElementId categoryId) => Add(e => e.CategoryId == categoryId);
        public FilteredElementCollector WhereElementIsElementType() => Add(e => e is ElementType);
        public FilteredElementCollector WhereElementIsNotElementType() => Add(e => !(e is ElementType));
        public FilteredElementCollector OwnedByView(ElementId viewId) => Add(e => e.OwnerViewId == viewId);
        public FilteredElementCollector WherePasses(ElementFilter filter) => Add(filter.PassesFilter);

        private FilteredElementCollector Add(Func<Element, bool> filter)
        {
            _filters.Add(filter);
            return this;
        }

        private IEnumerable<Element> Matches() =>
            (_scope == null ? _document.AllElements() : _scope.Select(_document.GetElement).Where(e => e != null))
            .Where(e => _filters.All(f => f(e))).ToList();

        public IList<Element> ToElements() => Matches().ToList();
        public ICollection<ElementId> ToElementIds() => Matches().Select(e => e.Id).ToList();
        public IEnumerator<Element> GetEnumerator() => Matches().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public void Dispose() { }
    }
}
