/*
 * Adapts a Revit family parameter to IFamilyParameter, forwarding most properties directly and
 * wrapping Revit results such as definitions and ids in new wrapper objects on every read. The
 * parameterless constructor leaves the parameter null; IsNull reports that, and most other members
 * then throw. Unit and category queries check the parameter's data type first and fall back to
 * null, DUT_UNDEFINED, an empty string or INVALID when it does not fit.
 */
using BrineRen.RevitCommon;
using Guid = System.Guid;

namespace BrineRen.Revit
{
    public class FamilyParameterWrapper : IFamilyParameter
    {
        private Autodesk.Revit.DB.FamilyParameter _familyParameter;

        public FamilyParameterWrapper()
        { }


        public bool IsNull => _familyParameter == null;

        public FamilyParameterWrapper(Autodesk.Revit.DB.FamilyParameter familyParameter)
        {
            _familyParameter = familyParameter;
        }

        public Autodesk.Revit.DB.FamilyParameter WrappedValue => _familyParameter;

        public IDefinition Definition => new DefinitionWrapper(_familyParameter.Definition);

        public bool CanAssignFormula => _familyParameter.CanAssignFormula;

        public IElementId Id => new ElementIdWrapper(_familyParameter.Id);

        public string Formula => _familyParameter.Formula;

        /// <summary>
        /// Non-shared parameters give null without reading Revit's GUID.
        /// </summary>
        public Guid? GUID => IsShared ? (Guid?)_familyParameter.GUID : null;

        public bool IsDeterminedByFormula => _familyParameter.IsDeterminedByFormula;

        public bool IsInstance => _familyParameter.IsInstance;

        public bool IsReporting => _familyParameter.IsReporting;

        public bool IsShared => _familyParameter.IsShared;

        public bool IsReadOnly => _familyParameter.IsReadOnly;

        public bool UserModifiable => _familyParameter.UserModifiable;

        /// <summary>
        /// The cast maps by numeric value, so the common StorageType enum must match Revit's
        /// numbering.
        /// </summary>
        public StorageType StorageType => (StorageType)_familyParameter.StorageType;

        public IForgeTypeId GetUnitTypeId()
        {
            // Only measurable specs carry a unit; for any other data type null is returned.
            if (Autodesk.Revit.DB.UnitUtils.IsMeasurableSpec(_familyParameter.Definition.GetDataType()))
            {
                return new ForgeTypeIdWrapper(_familyParameter.GetUnitTypeId());
            }
            else return null;
        }

        [System.Obsolete("Use GetUnitTypeId")]
        public DisplayUnitType DisplayUnitType
        {
            get
            {
                if (Autodesk.Revit.DB.UnitUtils.IsMeasurableSpec(_familyParameter.Definition.GetDataType()))
                {
                    return RevitCommon.Helpers.UnitsHelper.UnitToDisplayUnit(_familyParameter.GetUnitTypeId().TypeId);
                }
                else return DisplayUnitType.DUT_UNDEFINED;
            }
        }

        /// <summary>
        /// Any exception while reading the set is caught, so a missing set and a failure both give
        /// null.
        /// </summary>
        public IParameterSet AssociatedParameters
        {
            get
            {
                try
                {
                    var paramSet = _familyParameter.AssociatedParameters;
                    if (paramSet == null) return null;
                    return new ParameterSetWrapper(paramSet);
                }
                catch (System.Exception) { return null; }
            }
        }

        /// <summary>
        /// Alias of Id, so each read also creates a new ElementIdWrapper.
        /// </summary>
        public IElementId ElementId => Id;

        public string GetBuiltInCategoryName(IDocument document)
        {
            string result = "";

            var spec = _familyParameter.Definition.GetDataType();
            // A data type that is a spec describes a value, not a category, so there is no
            // category name and the empty string is returned; otherwise the data type is treated
            // as a category id.
            if (Autodesk.Revit.DB.SpecUtils.IsSpec(spec))
            {
                return result;
            }

            try
            {
                var doc = ((DocumentWrapper)document).WrappedValue;
                var cat = Autodesk.Revit.DB.Category.GetBuiltInCategory(spec);
                // If GetCategory returns null, the Name access throws and is caught, leaving the
                // empty string.
                result = Autodesk.Revit.DB.Category.GetCategory(doc, cat).Name;
            }
            catch { }
            return result;
        }

        public BuiltInCategory GetBuiltInCategory(IDocument document)
        {
            BuiltInCategory result = BuiltInCategory.INVALID;

            var spec = _familyParameter.Definition.GetDataType();
            if (Autodesk.Revit.DB.SpecUtils.IsSpec(spec))
            {
                return result;
            }

            try
            {
                var doc = ((DocumentWrapper)document).WrappedValue;
                // The cast into the common enum maps by numeric value; if the lookup throws, the
                // result stays INVALID.
                result = (BuiltInCategory)Autodesk.Revit.DB.Category.GetBuiltInCategory(spec);
            }
            catch { }
            return result;
        }
    }
}
