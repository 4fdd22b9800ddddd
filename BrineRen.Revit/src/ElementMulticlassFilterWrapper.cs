/*
 * Wraps a Revit ElementMulticlassFilter as IElementMulticlassFilter, either around an existing
 * filter or one built from a list of element types, optionally inverted.
 */
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ElementMulticlassFilterWrapper : ElementFilterWrapper, IElementMulticlassFilter
    {
        public ElementMulticlassFilterWrapper(ElementMulticlassFilter multiclassFilter) : base(multiclassFilter)
        { }

        public ElementMulticlassFilterWrapper(IList<Type> types) : base(new ElementMulticlassFilter(types))
        { }

        public ElementMulticlassFilterWrapper(IList<Type> types, bool invert) : base(new ElementMulticlassFilter(types, invert))
        { }
    }
}
