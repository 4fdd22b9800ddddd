/*
 * Obsolete static entry that forwards element wrapping to RevitFactory.Wrap and returns its result
 * unchanged.
 */
using System;
using Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    public static class ElementFactory
    {
        [Obsolete("Use RevitFactory.Wrap")]
        public static ElementWrapper Wrap(Autodesk.Revit.DB.Element element)
        {
            return RevitFactory.Wrap(element);
        }
    }
}
