/*
 * Puts a Revit FilteredElementCollector behind IFilteredElementCollector so callers can chain
 * filters and enumerate elements through common interfaces. Each filter method calls the matching
 * Revit method and wraps whatever collector it returns in a new wrapper. Elements reach the caller
 * through RevitFactory.Wrap, either all at once in ToElements or one at a time through ElemEnum
 * while enumerating. Interface arguments are unwrapped by casting to the concrete wrapper types,
 * so only this assembly's wrappers are accepted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class FilteredElementCollectorWrapper : IFilteredElementCollector
    {
        private Autodesk.Revit.DB.FilteredElementCollector _collector;
        public FilteredElementCollectorWrapper(DocumentWrapper doc)
            => _collector = new Autodesk.Revit.DB.FilteredElementCollector(doc.WrappedValue);
        public FilteredElementCollectorWrapper(IDocument doc)
            => _collector = new Autodesk.Revit.DB.FilteredElementCollector(((DocumentWrapper)doc).WrappedValue);
        public FilteredElementCollectorWrapper(Autodesk.Revit.DB.FilteredElementCollector value) 
        {
            _collector = value;
        }
        /// <summary>
        /// First tries to build a collector scoped to the given id, rebuilt from its IntegerValue.
        /// If that constructor throws for any reason, the wrapper silently falls back to a
        /// collector over the whole document, so callers cannot tell which scope they got.
        /// </summary>
        public FilteredElementCollectorWrapper(IDocument doc, IElementId elementId)
        {
            try
            {
                _collector = new Autodesk.Revit.DB.FilteredElementCollector(((DocumentWrapper)doc).WrappedValue, new Autodesk.Revit.DB.ElementId(elementId.IntegerValue));
            }
            catch
            {
                _collector = new Autodesk.Revit.DB.FilteredElementCollector(((DocumentWrapper)doc).WrappedValue);
            }
        }
        public IFilteredElementCollector OfCategory(BuiltInCategory bic)
            => new FilteredElementCollectorWrapper(_collector.OfCategory((Autodesk.Revit.DB.BuiltInCategory)(int)bic));
        public IFilteredElementCollector OfCategoryId(IElementId catId) => new FilteredElementCollectorWrapper(_collector.OfCategoryId(((ElementIdWrapper)catId).WrappedValue));
        public IFilteredElementCollector OfClass(System.Type type) =>
            new FilteredElementCollectorWrapper(_collector.OfClass(type));

        public IFilteredElementCollector OwnedByView(IElementId viewId)
             => new FilteredElementCollectorWrapper(_collector.OwnedByView(((ElementIdWrapper)viewId).WrappedValue));

        /// <summary>
        /// Enumeration is lazy: each element is wrapped only when Current is read.
        /// </summary>
        public IEnumerator<IElement> GetEnumerator()
            => new ElemEnum(_collector.GetEnumerator());
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            => new ElemEnum(_collector.GetEnumerator());

        public void Dispose()
             => _collector.Dispose();

        /// <summary>
        /// Materialises the ids into a new list of ElementIdWrapper objects.
        /// </summary>
        public ICollection<IElementId> ToElementIds()
             => _collector.ToElementIds().Select(e => (IElementId)new ElementIdWrapper(e)).ToList();

        public IFilteredElementCollector WherePasses(IElementFilter elementFilter)
             => new FilteredElementCollectorWrapper(_collector.WherePasses(((ElementFilterWrapper)elementFilter).WrappedValue));

        /// <summary>
        /// Each element goes through RevitFactory.Wrap, which picks the wrapper type for it.
        /// </summary>
        public List<IElement> ToElements()
               => _collector.ToElements().Select(e => RevitFactory.Wrap(e)).ToList();
        public IFilteredElementCollector WhereElementIsNotElementType() =>
            new FilteredElementCollectorWrapper(_collector.WhereElementIsNotElementType());
        public IFilteredElementCollector WhereElementIsElementType() =>
            new FilteredElementCollectorWrapper(_collector.WhereElementIsElementType());

        /// <summary>
        /// Adapts Revit's element enumerator. Current calls RevitFactory.Wrap on every read, so
        /// reading it twice yields two separate wrapper objects for the same element.
        /// </summary>
        private class ElemEnum : IEnumerator<IElement>
        {
            IEnumerator<Autodesk.Revit.DB.Element> _enum;
            public ElemEnum(IEnumerator<Autodesk.Revit.DB.Element> myEnum)
                => _enum = myEnum;
            public IElement Current => RevitFactory.Wrap(_enum.Current);
            public void Dispose() => _enum.Dispose();
            object System.Collections.IEnumerator.Current => RevitFactory.Wrap(_enum.Current);
            public bool MoveNext() => _enum.MoveNext();
            public void Reset() => _enum.Reset();
        }
    }
}
