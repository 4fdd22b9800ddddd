/*
 * Implements IUnitUtils over Revit's UnitUtils, converting between string-based unit, spec, symbol
 * and discipline identifiers and Revit's older enums. Identifiers reach Revit through the private
 * ut and dut helpers, which map them through UnitsHelper and cast the result to the Revit enum.
 * Results from Revit are mapped back through UnitsHelper and wrapped as ForgeTypeIdWrapper. The
 * GetAll methods list keys from UnitsHelper's lookup tables instead of querying Revit.
 */
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Helpers;
using RevitAPI = Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    public class UnitUtilsWrapper: IUnitUtils
    {
        public double Convert(double value, IForgeTypeId currentUnitTypeId, IForgeTypeId desiredUnitTypeId) => RevitAPI.UnitUtils.Convert(value, dut(currentUnitTypeId), dut(desiredUnitTypeId));
        public double ConvertFromInternalUnits(double value, IForgeTypeId unitTypeId) => RevitAPI.UnitUtils.ConvertFromInternalUnits(value, dut(unitTypeId));
        public double ConvertToInternalUnits(double value, IForgeTypeId unitTypeId) => RevitAPI.UnitUtils.ConvertToInternalUnits(value, dut(unitTypeId));
        /// <summary>
        /// Returns null for DUT_UNDEFINED, DUT_CUSTOM or any unit Revit rejects, so
        /// GetTypeCatalogString is reached only with a valid display unit; an empty TypeId maps to
        /// DUT_UNDEFINED and therefore yields null.
        /// </summary>
        public string GetTypeCatalogStringForUnit(IForgeTypeId unitTypeId) { RevitAPI.DisplayUnitType displayUnitType = dut(unitTypeId); return (displayUnitType != RevitAPI.DisplayUnitType.DUT_UNDEFINED && displayUnitType != RevitAPI.DisplayUnitType.DUT_CUSTOM) && RevitAPI.UnitUtils.IsValidDisplayUnit(displayUnitType) ? RevitAPI.UnitUtils.GetTypeCatalogString(dut(unitTypeId)) : null; }
        /// <summary>
        /// Each Revit display unit is cast to the DisplayUnitType enum in scope before UnitsHelper
        /// turns it back into a unit identifier string; the enum cast keeps the integer value, so
        /// both enums must use the same numbering.
        /// </summary>
        public IList<IForgeTypeId> GetValidUnits(IForgeTypeId specTypeId) => RevitAPI.UnitUtils.GetValidDisplayUnits(ut(specTypeId)).Select(x => UnitsHelper.DisplayUnitToUnit((DisplayUnitType)x)).Select(ft).ToList();
        public bool IsValidUnit(IForgeTypeId specTypeId, IForgeTypeId unitTypeId) => RevitAPI.UnitUtils.IsValidDisplayUnit(ut(specTypeId), dut(unitTypeId));
        /// <summary>
        /// The version part is stripped before lookup, so versioned and unversioned forms of one
        /// identifier give the same answer.
        /// </summary>
        public bool IsSymbol(IForgeTypeId symbolTypeId) => UnitsHelper.SymbolTypeIdToUnitSymbolType.ContainsKey(FTHelper.NoVersion(symbolTypeId));
        public bool IsUnit(IForgeTypeId unitTypeId) => UnitsHelper.UnitTypeIdToDisplayUnitType.ContainsKey(FTHelper.NoVersion(unitTypeId));
        /// <summary>
        /// Same guard as GetTypeCatalogStringForUnit, applied to the spec's UnitType: undefined,
        /// custom or invalid types give null.
        /// </summary>
        public string GetTypeCatalogStringForSpec(IForgeTypeId specTypeId) { var unitType = ut(specTypeId); return (unitType != RevitAPI.UnitType.UT_Undefined && unitType != RevitAPI.UnitType.UT_Custom) && RevitAPI.UnitUtils.IsValidUnitType(unitType) ? RevitAPI.UnitUtils.GetTypeCatalogString(unitType) : null; }
        /// <summary>
        /// An identifier with a null or empty TypeId becomes UT_Undefined instead of being passed
        /// to UnitsHelper.
        /// </summary>
        private RevitAPI.UnitType ut(IForgeTypeId specTypeId) => !string.IsNullOrEmpty(specTypeId.TypeId) ? (RevitAPI.UnitType)UnitsHelper.SpecToUnit(specTypeId) : RevitAPI.UnitType.UT_Undefined;
        private RevitAPI.DisplayUnitType dut(IForgeTypeId unitTypeId) => !string.IsNullOrEmpty(unitTypeId.TypeId) ? (RevitAPI.DisplayUnitType)UnitsHelper.UnitToDisplayUnit(unitTypeId) : RevitAPI.DisplayUnitType.DUT_UNDEFINED;
        private RevitAPI.UnitSymbolType sym(IForgeTypeId symbolTypeId) => (RevitAPI.UnitSymbolType)UnitsHelper.SymbolToUnitSymbol(symbolTypeId);
        private IForgeTypeId ft(string s) => new ForgeTypeIdWrapper(s);
        /// <summary>
        /// Runs spec to UnitType, asks Revit for its unit group, casts that to the common UnitGroup
        /// enum by integer value, then maps it to a discipline identifier.
        /// </summary>
        public IForgeTypeId GetDiscipline(IForgeTypeId specTypeId) => new ForgeTypeIdWrapper(UnitsHelper.UnitGroupToDiscipline((RevitCommon.Enums.UnitGroup)RevitAPI.UnitUtils.GetUnitGroup(ut(specTypeId))));
        public bool IsMeasurableSpec(IForgeTypeId specTypeId) => FTHelper.IsMeasurableSpec(specTypeId);
        /// <summary>
        /// Empty keys are dropped so no identifier with an empty TypeId is returned.
        /// </summary>
        public IList<IForgeTypeId> GetAllDisciplines() => UnitsHelper.DisciplineTypeIdToUnitGroup.Keys.Where(x => !string.IsNullOrEmpty(x)).Select(ft).ToList();
        public IList<IForgeTypeId> GetAllUnits() => UnitsHelper.UnitTypeIdToDisplayUnitType.Keys.Where(x => !string.IsNullOrEmpty(x)).Select(ft).ToList();
        /// <summary>
        /// Besides dropping empty keys, keeps only the specs that FTHelper reports as measurable.
        /// </summary>
        public IList<IForgeTypeId> GetAllMeasurableSpecs() => UnitsHelper.SpecTypeIdToUnitType.Keys.Where(x => !string.IsNullOrEmpty(x)).Select(ft).Where(FTHelper.IsMeasurableSpec).ToList();
    }
}
