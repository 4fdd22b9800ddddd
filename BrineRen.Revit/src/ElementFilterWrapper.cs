/*
 * Base wrapper for Revit element filters. It keeps the filter in protected _filter for subclasses
 * to cast, and forwards filter checks and the inverted flag to Revit.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
#pragma warning disable S3881
    public class ElementFilterWrapper : IElementFilter
    {
        protected ElementFilter _filter;
        public ElementFilterWrapper(ElementFilter filter)
        {
            _filter = filter;
        }

        public ElementFilter WrappedValue => _filter;

        public bool PassesFilter(IElement element)
        {
            // element must be an ElementWrapper. Any other IElement implementation throws
            // InvalidCastException.
            return _filter.PassesFilter(((ElementWrapper)element).WrappedValue);
        }

        public bool PassesFilter(IDocument document, IElementId id)
        {
            // Checks an element by id without wrapping it. document and id must be a
            // DocumentWrapper and an ElementIdWrapper.
            return _filter.PassesFilter(((DocumentWrapper)document).WrappedValue, ((ElementIdWrapper)id).WrappedValue);
        }

        public bool Inverted
        {
            get { return _filter.Inverted; }
        }
    }
#pragma warning restore S3881
}
