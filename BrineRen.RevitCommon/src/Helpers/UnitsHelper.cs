/*
 * Converts Revit enum values to type-id strings and back, using one pair of public static
 * dictionaries per enum kind, one for each direction. Each enum-to-string method looks the value
 * up and passes the result, or an empty string on a miss, through FTHelper.AddVersion. Each
 * string-to-enum method first reduces its input with FTHelper.NoVersion, then looks it up and
 * returns that enum's fallback value on a miss. All dictionaries must be assigned before any
 * conversion runs, because a lookup on an unassigned field throws NullReferenceException.
 */
using System.Collections.Generic;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon.Helpers
{
    public static partial class UnitsHelper
    {
        /// <summary>
        /// Values here are fed to AddVersion, while the keys of the reverse map below are matched
        /// against NoVersion output, so both maps hold ids in the same reduced form.
        /// </summary>
        public static Dictionary<UnitType, string> UnitTypeToSpecTypeId;
        /// <summary>
        /// Kept separately from the forward map, and nothing in this class checks that the two stay
        /// inverses of each other.
        /// </summary>
        public static Dictionary<string, UnitType> SpecTypeIdToUnitType;

        public static Dictionary<DisplayUnitType, string> DisplayUnitTypeToUnitTypeId;
        public static Dictionary<string, DisplayUnitType> UnitTypeIdToDisplayUnitType;

        public static Dictionary<UnitSymbolType, string> UnitSymbolTypeToSymbolTypeId;
        public static Dictionary<string, UnitSymbolType> SymbolTypeIdToUnitSymbolType;

        public static Dictionary<ParameterType, string> ParameterTypeToSpecTypeId;
        public static Dictionary<string, ParameterType> SpecTypeIdToParameterType;

        public static Dictionary<BuiltInParameterGroup, string> BuiltInParameterGroupToGroupTypeId;
        public static Dictionary<string, BuiltInParameterGroup> GroupTypeIdToBuiltInParameterGroup;

        /// <summary>
        /// For an unknown id, the reverse lookup falls back to UnitGroup.Common, not to an invalid
        /// marker.
        /// </summary>
        public static Dictionary<UnitGroup, string> UnitGroupToDisciplineTypeId;
        public static Dictionary<string, UnitGroup> DisciplineTypeIdToUnitGroup;

        public static Dictionary<BuiltInParameter, string> BuiltInParameterToParameterTypeId;
        public static Dictionary<string, BuiltInParameter> ParameterTypeIdToBuiltInParameter;

        public static Dictionary<BuiltInCategory, string> BuiltInCategoryToCategoryTypeId;
        public static Dictionary<string, BuiltInCategory> CategoryTypeIdToBuiltInCategory;

        #region GetIf
        /// <summary>
        /// Uses a single TryGetValue rather than ContainsKey plus the indexer, so each conversion
        /// costs one hash lookup and a miss never throws KeyNotFoundException.
        /// </summary>
        static V GetIf<T, V>(Dictionary<T, V> D, T key, V notFound)
            => D.TryGetValue(key, out V value) ? value : notFound;
        #endregion
        #region SpecTypeId to/from UnitType
        /// <summary>
        /// On a miss, AddVersion receives an empty string rather than a stored id.
        /// </summary>
        public static string UnitToSpec(UnitType ut)
            => FTHelper.AddVersion(GetIf(UnitTypeToSpecTypeId, ut, ""));

        /// <summary>
        /// The input is reduced with NoVersion first, so callers may pass an id with or without a
        /// version. For example, an id whose reduced form is not a key yields UT_Undefined.
        /// </summary>
        public static UnitType SpecToUnit(string typeId)
            => GetIf(SpecTypeIdToUnitType, FTHelper.NoVersion(typeId), UnitType.UT_Undefined);

        /// <summary>
        /// Same lookup as the string overload, with NoVersion applied to the IForgeTypeId instead.
        /// </summary>
        public static UnitType SpecToUnit(IForgeTypeId ft)
            => GetIf(SpecTypeIdToUnitType, FTHelper.NoVersion(ft), UnitType.UT_Undefined);
        #endregion
        #region DisplayUnit
        public static string DisplayUnitToUnit(DisplayUnitType dut)
            => FTHelper.AddVersion(GetIf(DisplayUnitTypeToUnitTypeId, dut, ""));

        public static DisplayUnitType UnitToDisplayUnit(string typeId)
            => GetIf(UnitTypeIdToDisplayUnitType, FTHelper.NoVersion(typeId), DisplayUnitType.DUT_UNDEFINED);

        public static DisplayUnitType UnitToDisplayUnit(IForgeTypeId ft)
            => GetIf(UnitTypeIdToDisplayUnitType, FTHelper.NoVersion(ft), DisplayUnitType.DUT_UNDEFINED);
        #endregion
        #region Symbol
        /// <summary>
        /// UST_NONE is the fallback for unknown symbol ids in both reverse overloads.
        /// </summary>
        public static string UnitSymbolToSymbol(UnitSymbolType ust)
            => FTHelper.AddVersion(GetIf(UnitSymbolTypeToSymbolTypeId, ust, ""));

        public static UnitSymbolType SymbolToUnitSymbol(string typeId)
            => GetIf(SymbolTypeIdToUnitSymbolType, FTHelper.NoVersion(typeId), UnitSymbolType.UST_NONE);

        public static UnitSymbolType SymbolToUnitSymbol(IForgeTypeId ft)
            => GetIf(SymbolTypeIdToUnitSymbolType, FTHelper.NoVersion(ft), UnitSymbolType.UST_NONE);
        #endregion
        #region Parameter
        /// <summary>
        /// Shares the reduced spec ids with UnitToSpec, but reads from its own dictionary, so the
        /// two may map different subsets.
        /// </summary>
        public static string ParameterToSpec(ParameterType pt)
            => FTHelper.AddVersion(GetIf(ParameterTypeToSpecTypeId, pt, ""));

        public static ParameterType SpecToParameter(string typeId)
            => GetIf(SpecTypeIdToParameterType, FTHelper.NoVersion(typeId), ParameterType.Invalid);

        public static ParameterType SpecToParameter(IForgeTypeId ft)
            => GetIf(SpecTypeIdToParameterType, FTHelper.NoVersion(ft), ParameterType.Invalid);
        #endregion
        #region Group
        /// <summary>
        /// Unmapped groups give AddVersion an empty string, and the reverse overloads below return
        /// INVALID.
        /// </summary>
        public static string ParameterGroupToGroup(BuiltInParameterGroup bipg)
            => FTHelper.AddVersion(GetIf(BuiltInParameterGroupToGroupTypeId, bipg, ""));

        public static BuiltInParameterGroup GroupToParameterGroup(string typeId)
            => GetIf(GroupTypeIdToBuiltInParameterGroup, FTHelper.NoVersion(typeId), BuiltInParameterGroup.INVALID);

        public static BuiltInParameterGroup GroupToParameterGroup(IForgeTypeId ft)
            => GetIf(GroupTypeIdToBuiltInParameterGroup, FTHelper.NoVersion(ft), BuiltInParameterGroup.INVALID);
        #endregion
        #region Discipline
        public static string UnitGroupToDiscipline(UnitGroup ug)
            => FTHelper.AddVersion(GetIf(UnitGroupToDisciplineTypeId, ug, ""));

        /// <summary>
        /// Returns Common when the id is absent, so callers cannot tell a miss from a real Common
        /// mapping by the result alone.
        /// </summary>
        public static UnitGroup DisciplineToUnitGroup(string typeId)
            => GetIf(DisciplineTypeIdToUnitGroup, FTHelper.NoVersion(typeId), UnitGroup.Common);

        public static UnitGroup DisciplineToUnitGroup(IForgeTypeId ft)
            => GetIf(DisciplineTypeIdToUnitGroup, FTHelper.NoVersion(ft), UnitGroup.Common);
        #endregion
        #region BuiltInParameter
        /// <summary>
        /// Follows the same pattern as the other forward conversions, with an empty string passed
        /// on when the parameter is not in the map.
        /// </summary>
        public static string BuiltInParameterToParameter(BuiltInParameter bp)
            => FTHelper.AddVersion(GetIf(BuiltInParameterToParameterTypeId, bp, ""));

        public static BuiltInParameter ParameterToBuiltInParameter(string typeId)
            => GetIf(ParameterTypeIdToBuiltInParameter, FTHelper.NoVersion(typeId), BuiltInParameter.INVALID);

        public static BuiltInParameter ParameterToBuiltInParameter(IForgeTypeId ft)
            => GetIf(ParameterTypeIdToBuiltInParameter, FTHelper.NoVersion(ft), BuiltInParameter.INVALID);
        #endregion
        #region BuiltInCategory
        public static string BuiltInCategoryToCategory(BuiltInCategory bic)
            => FTHelper.AddVersion(GetIf(BuiltInCategoryToCategoryTypeId, bic, ""));

        /// <summary>
        /// An unknown category id yields BuiltInCategory.INVALID after NoVersion reduction.
        /// </summary>
        public static BuiltInCategory CategoryToBuiltInCategory(string typeId)
            => GetIf(CategoryTypeIdToBuiltInCategory, FTHelper.NoVersion(typeId), BuiltInCategory.INVALID);

        /// <summary>
        /// The IForgeTypeId overload behaves the same as the string overload.
        /// </summary>
        public static BuiltInCategory CategoryToBuiltInCategory(IForgeTypeId ft)
            => GetIf(CategoryTypeIdToBuiltInCategory, FTHelper.NoVersion(ft), BuiltInCategory.INVALID);
        #endregion
    }
}
