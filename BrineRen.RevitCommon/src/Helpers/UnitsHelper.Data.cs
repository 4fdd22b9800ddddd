/*
 * Builds lookup tables between the add-in's neutral enums and the host's type-id strings, once per
 * process. It fills eight forward tables first, and only the display-unit and built-in-parameter
 * tables have entries. It then derives each reverse table from its forward table, so an id added
 * to a forward table can be looked up both ways without a second edit.
 */
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon.Helpers
{
    public static partial class UnitsHelper
    {
        /// <summary>
        /// One entry per enum member that has an id in the wrapper layer's type-id catalogs, stored
        /// without version; members with no id there (UT_Undefined, DUT_UNDEFINED, UST_NONE,
        /// Invalid, INVALID, Common, the categories) stay out, so their lookups give the fallback.
        /// Each reverse table is its forward table inverted.
        /// </summary>
        static UnitsHelper()
        {
            UnitTypeToSpecTypeId = new Dictionary<UnitType, string>();
            // Once inverted below, DUT_METERS maps to "autodesk.unit.unit:meters" and that string
            // maps back to DUT_METERS.
            DisplayUnitTypeToUnitTypeId = new Dictionary<DisplayUnitType, string>
            {
                { DisplayUnitType.DUT_METERS, "autodesk.unit.unit:meters" },
                { DisplayUnitType.DUT_FEET_FRACTIONAL_INCHES, "autodesk.unit.unit:feetFractionalInches" },
            };
            UnitSymbolTypeToSymbolTypeId = new Dictionary<UnitSymbolType, string>();
            ParameterTypeToSpecTypeId = new Dictionary<ParameterType, string>();
            BuiltInParameterGroupToGroupTypeId = new Dictionary<BuiltInParameterGroup, string>();
            UnitGroupToDisciplineTypeId = new Dictionary<UnitGroup, string>();
            // Reverse lookups use the default string comparer, which is case-sensitive, so an id
            // must match exactly, including the capital W in "phyMaterialParamLightWeight".
            BuiltInParameterToParameterTypeId = new Dictionary<BuiltInParameter, string>
            {
                { BuiltInParameter.PHY_MATERIAL_PARAM_CONCRETE_COMPRESSION, "autodesk.revit.parameter:phyMaterialParamConcreteCompression" },
                { BuiltInParameter.PHY_MATERIAL_PARAM_LIGHTWEIGHT, "autodesk.revit.parameter:phyMaterialParamLightWeight" },
                { BuiltInParameter.PHY_MATERIAL_PARAM_SPECIES, "autodesk.revit.parameter:phyMaterialParamSpecies" },
                { BuiltInParameter.PHY_MATERIAL_PARAM_GRADE, "autodesk.revit.parameter:phyMaterialParamGrade" },
                { BuiltInParameter.PHY_MATERIAL_PARAM_BENDING, "autodesk.revit.parameter:phyMaterialParamBending" },
            };
            BuiltInCategoryToCategoryTypeId = new Dictionary<BuiltInCategory, string>();

            // These must follow every forward assignment, because Invert reads the forward table
            // and ToDictionary throws on a null one.
            SpecTypeIdToUnitType = Invert(UnitTypeToSpecTypeId);
            UnitTypeIdToDisplayUnitType = Invert(DisplayUnitTypeToUnitTypeId);
            SymbolTypeIdToUnitSymbolType = Invert(UnitSymbolTypeToSymbolTypeId);
            SpecTypeIdToParameterType = Invert(ParameterTypeToSpecTypeId);
            GroupTypeIdToBuiltInParameterGroup = Invert(BuiltInParameterGroupToGroupTypeId);
            DisciplineTypeIdToUnitGroup = Invert(UnitGroupToDisciplineTypeId);
            ParameterTypeIdToBuiltInParameter = Invert(BuiltInParameterToParameterTypeId);
            CategoryTypeIdToBuiltInCategory = Invert(BuiltInCategoryToCategoryTypeId);
        }

        /// <summary>
        /// ToDictionary throws on a repeated key, so two members mapping to one id would make the
        /// static constructor throw and every later use of UnitsHelper fail.
        /// </summary>
        static Dictionary<string, T> Invert<T>(Dictionary<T, string> D) => D.ToDictionary(p => p.Value, p => p.Key);
    }
}
