/*
 * Wraps a Revit ElementMulticategoryFilter behind IElementMulticategoryFilter. Each constructor
 * converts wrapper ids or category enum values into Revit types, builds the Revit filter and
 * passes it to the base wrapper, and CategoryIds reads the ids back out as new wrappers.
 */
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ElementMulticategoryFilterWrapper : ElementFilterWrapper, IElementMulticategoryFilter
    {
        private Autodesk.Revit.DB.ElementMulticategoryFilter MulticategoryFilter => (Autodesk.Revit.DB.ElementMulticategoryFilter)_filter;

        public ElementMulticategoryFilterWrapper(Autodesk.Revit.DB.ElementMulticategoryFilter multicategoryFilter) : base(multicategoryFilter)
        {
        }

        /// <summary>
        /// Every id must be an ElementIdWrapper; any other IElementId implementation throws
        /// InvalidCastException at the cast.
        /// </summary>
        public ElementMulticategoryFilterWrapper(List<IElementId> ids) :
            base(new Autodesk.Revit.DB.ElementMulticategoryFilter(ids.Select(x => (Autodesk.Revit.DB.ElementId)((ElementIdWrapper)x).WrappedValue).ToList()))
        {
        }

        public ElementMulticategoryFilterWrapper(List<IElementId> ids, bool p) :
            base(new Autodesk.Revit.DB.ElementMulticategoryFilter(ids.Select(x => (Autodesk.Revit.DB.ElementId)((ElementIdWrapper)x).WrappedValue).ToList(), p))
        {
        }

        /// <summary>
        /// An enum cast maps by underlying number, so each BuiltInCategory value must share its
        /// number with the intended Revit category.
        /// </summary>
        public ElementMulticategoryFilterWrapper(List<BuiltInCategory> cs) :
            base(new Autodesk.Revit.DB.ElementMulticategoryFilter(cs.Select(x => (Autodesk.Revit.DB.BuiltInCategory)x).ToList()))
        {
        }

        public ElementMulticategoryFilterWrapper(List<BuiltInCategory> cs, bool p) :
            base(new Autodesk.Revit.DB.ElementMulticategoryFilter(cs.Select(x => (Autodesk.Revit.DB.BuiltInCategory)x).ToList(), p))
        {
        }

        /// <summary>
        /// Builds a new list on each read, so edits to it leave the filter unchanged.
        /// </summary>
        public ICollection<IElementId> CategoryIds => MulticategoryFilter.GetCategoryIds().Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
    }
}
