/*
 * Wraps a Revit FamilyParameter behind IFamilyParameter. Most properties are forwarded directly,
 * and returned Revit objects such as the definition, the id and the associated parameters are
 * wrapped in new instances on each read. Two groups of members add logic: the unit is reported
 * only for measurable specs, and the category of a family-type parameter is found through the
 * document's current family type. A wrapper can hold null, which IsNull reports; most other
 * members then throw when accessed.
 */
namespace BrineRen.Revit
{
    using System;

    using RevitCommon;

    using Ds = Autodesk.Revit.DB;

    public class FamilyParameterWrapper : IFamilyParameter
    {
        private Ds.FamilyParameter _familyParameter;

        /// <summary>
        /// Leaves the wrapped parameter null, so IsNull is true.
        /// </summary>
        public FamilyParameterWrapper()
        {
        }

        public bool IsNull => _familyParameter is null;

        public FamilyParameterWrapper(Ds.FamilyParameter familyParameter)
        {
            _familyParameter = familyParameter;
        }

        public Ds.FamilyParameter WrappedValue => _familyParameter;

        public IDefinition Definition => new DefinitionWrapper(_familyParameter.Definition);

        public bool CanAssignFormula => _familyParameter.CanAssignFormula;

        public IElementId Id => new ElementIdWrapper(_familyParameter.Id);

        public string Formula => _familyParameter.Formula;

        /// <summary>
        /// Non-shared parameters report null without reading GUID, so callers can use HasValue to
        /// tell shared parameters apart.
        /// </summary>
        public Guid? GUID => IsShared ? _familyParameter.GUID : (Guid?)null;

        public bool IsDeterminedByFormula => _familyParameter.IsDeterminedByFormula;

        public bool IsInstance => _familyParameter.IsInstance;

        public bool IsReporting => _familyParameter.IsReporting;

        public bool IsShared => _familyParameter.IsShared;

        public bool IsReadOnly => _familyParameter.IsReadOnly;

        public bool UserModifiable => _familyParameter.UserModifiable;

        public StorageType StorageType => (StorageType)_familyParameter.StorageType;

        public IForgeTypeId GetUnitTypeId()
        {
            // A unit is reported only when the definition's data type is a measurable spec;
            // otherwise the result is null.
            if (new UnitUtilsWrapper().IsMeasurableSpec(Definition.GetDataType()))
            {
                // The parameter's legacy DisplayUnitType is converted into a unit id through
                // UnitsHelper.
                return new ForgeTypeIdWrapper(RevitCommon.Helpers.UnitsHelper.DisplayUnitToUnit((DisplayUnitType)_familyParameter.DisplayUnitType));
            }

            return null;
        }

        [Obsolete("Use GetUnitTypeId")]
        public DisplayUnitType DisplayUnitType
        {
            get
            {
                if (new UnitUtilsWrapper().IsMeasurableSpec(Definition.GetDataType()))
                {
                    return (DisplayUnitType)_familyParameter.DisplayUnitType;
                }

                // DUT_UNDEFINED stands for "no unit" here, matching the null returned by
                // GetUnitTypeId.
                return DisplayUnitType.DUT_UNDEFINED;
            }
        }

        public IParameterSet AssociatedParameters
        {
            get
            {
                // A null set from Revit and any exception both give null.
                try
                {
                    var ps = _familyParameter.AssociatedParameters;
                    if (ps == null)
                        return null;
                    return new ParameterSetWrapper(ps);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public IElementId ElementId => Id;

        public string GetBuiltInCategoryName(IDocument document)
        {
            // Determine the category of a given type parameter

            var name = "";
            // Only FamilyType parameters store the element id of a type, so every other parameter
            // gives the empty string.
            if (_familyParameter.Definition.ParameterType != Ds.ParameterType.FamilyType)
            {
                return name;
            }

            try
            {
                // The argument must be a DocumentWrapper. The id is read for the document's
                // current family type, so the result follows whichever type is current. Any
                // failure, such as no current type, is caught and leaves the empty string.
                var doc = ((DocumentWrapper)document).WrappedValue;
                Ds.FamilyType ft = doc.FamilyManager.CurrentType;
                Ds.ElementId id = ft.AsElementId(_familyParameter);
                Ds.Element typeElt = doc.GetElement(id);
                if (!(typeElt is Ds.ElementType elemType))
                    return name;
                // The category is looked up in the document's category settings by the element's
                // category name, and that entry's name is returned.
                string catName = doc.Settings.Categories[elemType.Category.Name].Name;
                name = catName;
            }
            catch
            {
            }
            return name;
        }

        public BuiltInCategory GetBuiltInCategory(IDocument document)
        {
            // Determine the category of a given type parameter

            var category = BuiltInCategory.INVALID;
            // Non-FamilyType parameters give INVALID, following the same path as
            // GetBuiltInCategoryName.
            if (_familyParameter.Definition.ParameterType != Ds.ParameterType.FamilyType)
            {
                return category;
            }

            try
            {
                var doc = ((DocumentWrapper)document).WrappedValue;
                Ds.FamilyType ft = doc.FamilyManager.CurrentType;
                Ds.ElementId id = ft.AsElementId(_familyParameter);
                Ds.Element typeElt = doc.GetElement(id);
                if (!(typeElt is Ds.ElementType elemType))
                    return category;
                string catName = doc.Settings.Categories[elemType.Category.Name].Name;
                // The category's integer id is cast directly to BuiltInCategory.
                category = (BuiltInCategory)elemType.Category.Id.IntegerValue;
            }
            catch
            {
            }
            return category;
        }
    }
}
