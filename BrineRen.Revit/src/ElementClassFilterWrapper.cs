/*
 * Wraps a Revit ElementClassFilter that matches elements by API class. It is either passed in or
 * built from a Type with an optional invert flag.
 */
using System;
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ElementClassFilterWrapper : ElementFilterWrapper, IElementClassFilter
    {
        /// <summary>
        /// Every constructor stores an ElementClassFilter, so this cast of the base _filter holds.
        /// </summary>
        public ElementClassFilter ClassFilter => (ElementClassFilter)_filter;

        public ElementClassFilterWrapper(ElementClassFilter classFilter)
            : base(classFilter)
        {
        }

        public ElementClassFilterWrapper(Type type)
            : base(new ElementClassFilter(type))
        {
        }

        public ElementClassFilterWrapper(Type type, bool invert)
            : base(new ElementClassFilter(type, invert))
        {
        }

        public Type GetElementClass()
        {
            return ClassFilter.GetElementClass();
        }
    }
}
