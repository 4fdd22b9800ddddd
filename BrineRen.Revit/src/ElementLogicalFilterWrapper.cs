/*
 * Wraps a Revit logical filter and exposes its child filters as IElementFilter objects through the
 * shared Entry.Revit factory.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using System.Collections.Generic;
using System.Linq;

namespace BrineRen.Revit
{
    public class ElementLogicalFilterWrapper : ElementFilterWrapper, IElementLogicalFilter
    {
        /// <summary>
        /// The constructor accepts any ElementFilter. This cast, used by WrappedValue and
        /// GetFilters, throws InvalidCastException unless the filter is an ElementLogicalFilter.
        /// </summary>
        protected ElementLogicalFilter _logicalFilter => (ElementLogicalFilter)_filter;

        public ElementLogicalFilter WrappedValue => _logicalFilter;

        public ElementLogicalFilterWrapper(ElementFilter filter)
            : base(filter)
        {
        }

        public IList<IElementFilter> GetFilters()
        {
            // Entry.Revit must already be set, which any DocumentWrapper constructor ensures.
            return _logicalFilter.GetFilters().Select(x => (IElementFilter)Entry.Revit.Wrap( x)).ToList();
        }
    }
}
