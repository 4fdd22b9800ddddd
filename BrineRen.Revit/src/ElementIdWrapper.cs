/*
 * Wraps a Revit ElementId built from an existing id, a numeric id, or a BrineRen built-in category
 * or parameter.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using System;

namespace BrineRen.Revit
{
    public class ElementIdWrapper : IElementId
    {
        private ElementId _elementId;

        /// <summary>
        /// Returns the same object as WrappedValue.
        /// </summary>
        public ElementId ElementId
        {
            get { return _elementId; }
        }

        public ElementIdWrapper(ElementId elementId)
        {
            _elementId = elementId;
        }

        public ElementIdWrapper(long elementId)
        {
            // The long is cast to int, keeping only the low 32 bits when it is outside the int
            // range.
            _elementId = new ElementId((int)elementId);
        }

        public ElementIdWrapper(BrineRen.RevitCommon.BuiltInCategory bic)
        {
            // The enums are cast by numeric value, so their members must match Revit's
            // BuiltInCategory and BuiltInParameter values.
            _elementId = new ElementId((Autodesk.Revit.DB.BuiltInCategory)bic);
        }

        public ElementIdWrapper(BrineRen.RevitCommon.BuiltInParameter bip)
        {
            _elementId = new ElementId((Autodesk.Revit.DB.BuiltInParameter)bip);
        }

        [Obsolete("Use Value")]
        public int IntegerValue
        {
            get { return _elementId.IntegerValue; }
        }

        /// <summary>
        /// Value widens the int IntegerValue to long, so its range never goes beyond int.
        /// </summary>
        public long Value => _elementId.IntegerValue;

        public IElementId InvalidElementId
        {
            // Does not depend on this instance. Each read wraps Revit's InvalidElementId anew.
            get { return new ElementIdWrapper(ElementId.InvalidElementId); }
        }

        public ElementId WrappedValue   { get { return _elementId; } }
    }
}
