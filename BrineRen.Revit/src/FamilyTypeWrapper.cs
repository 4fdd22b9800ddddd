/*
 * Wraps a Revit FamilyType so that a family parameter's value can be read for this one type in
 * each storage form. Each value accessor needs a FamilyParameterWrapper argument and passes its
 * native parameter to the matching FamilyType call.
 */
namespace BrineRen.Revit
{
    using RevitCommon;

    using Ds = Autodesk.Revit.DB;

    public class FamilyTypeWrapper : IFamilyType
    {
        private Ds.FamilyType _familyType;

        /// <summary>
        /// Leaves the wrapped type null, so every member except WrappedValue then throws.
        /// </summary>
        public FamilyTypeWrapper()
        {
        }

        public FamilyTypeWrapper(Ds.FamilyType familyType)
        {
            _familyType = familyType;
        }

        public string Name
        {
            get { return _familyType.Name; }
        }

        public string AsValueString(IFamilyParameter parameter)
        {
            return _familyType.AsValueString(((FamilyParameterWrapper)parameter).WrappedValue);
        }

        public double? AsDouble(IFamilyParameter parameter)
        {
            // The nullable result of FamilyType.AsDouble is returned unchanged; AsInteger does the
            // same with its own result.
            return _familyType.AsDouble(((FamilyParameterWrapper)parameter).WrappedValue);
        }

        public int? AsInteger(IFamilyParameter parameter)
        {
            return _familyType.AsInteger(((FamilyParameterWrapper)parameter).WrappedValue);
        }

        public IElementId AsElementId(IFamilyParameter parameter)
        {
            // Revit's returned id is always wrapped, even if it is invalid.
            return new ElementIdWrapper(_familyType.AsElementId(((FamilyParameterWrapper)parameter).WrappedValue));
        }

        public string AsString(IFamilyParameter parameter)
        {
            return _familyType.AsString(((FamilyParameterWrapper)parameter).WrappedValue);
        }

        public bool IsReadOnly
        {
            get { return _familyType.IsReadOnly; }
        }

        public Ds.FamilyType WrappedValue
        {
            get { return _familyType; }
        }
    }
}
