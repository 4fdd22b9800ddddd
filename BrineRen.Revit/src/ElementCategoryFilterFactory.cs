/*
 * Delegates each filter request to a fresh RevitFactory: category filters come from an element id
 * plus the flag p, and class filters come from a Type.
 */
using Autodesk.Revit.DB;
using System;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ElementCategoryFilterFactory : IElementFilterFactory
    {
        public IElementCategoryFilter CreateCategoryFilter(IElementId elementId, bool p)
        {
            return new RevitFactory().NewElementCategoryFilter(elementId, p);
        }

        public IElementClassFilter CreateClassFilter(Type classType)
        {
            return new RevitFactory().NewElementClassFilter(classType);
        }
    }
}
