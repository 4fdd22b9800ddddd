/*
 * Adapts a Revit family type to IFamilyType, reading each value by unwrapping the given
 * IFamilyParameter, so arguments must be FamilyParameterWrapper instances. The parameterless
 * constructor leaves the type null, and every member then throws.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class FamilyTypeWrapper : IFamilyType
    {
        private Autodesk.Revit.DB.FamilyType _familyType;

        public FamilyTypeWrapper() { }

        public FamilyTypeWrapper(Autodesk.Revit.DB.FamilyType familyType) { _familyType = familyType; }

        public string Name => _familyType.Name;

        public string AsValueString(IFamilyParameter parameter)
        {
            return _familyType.AsValueString(((FamilyParameterWrapper)parameter).WrappedValue);
        }

        public double? AsDouble(IFamilyParameter parameter)
        {
            // Revit's nullable result passes straight through, so callers must handle null.
            return _familyType.AsDouble(((FamilyParameterWrapper)parameter).WrappedValue);
        }

        public int? AsInteger(IFamilyParameter parameter)
        {
            return _familyType.AsInteger(((FamilyParameterWrapper)parameter).WrappedValue);
        }

        public IElementId AsElementId(IFamilyParameter parameter)
        {
            // The Revit id is always wrapped, so the result is never null even when Revit returns
            // no id.
            return new ElementIdWrapper(_familyType.AsElementId(((FamilyParameterWrapper)parameter).WrappedValue));
        }
        public string AsString(IFamilyParameter parameter)
        {
            return _familyType.AsString(((FamilyParameterWrapper)parameter).WrappedValue);
        }

        public bool IsReadOnly => _familyType.IsReadOnly;

        public Autodesk.Revit.DB.FamilyType WrappedValue => _familyType;
    }
}
