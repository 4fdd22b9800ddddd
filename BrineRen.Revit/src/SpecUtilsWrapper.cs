/*
 * Answers spec queries from the keys of UnitsHelper.SpecTypeIdToParameterType: it lists them as
 * wrapped ids and tests an id's NoVersion form against that table, or, for data types, against the
 * category table too.
 */
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Helpers;

namespace BrineRen.Revit
{
    public class SpecUtilsWrapper : ISpecUtils
    {
        /// <summary>
        /// Null or empty keys are dropped, and each call builds a new list.
        /// </summary>
        public IList<IForgeTypeId> GetAllSpecs() =>
                UnitsHelper.SpecTypeIdToParameterType.Keys
                    .Where(x => !string.IsNullOrEmpty(x))
                    .Select(x => new ForgeTypeIdWrapper(x) as IForgeTypeId)
                    .ToList();

        public bool IsSpec(IForgeTypeId specTypeId) =>
            UnitsHelper.SpecTypeIdToParameterType.ContainsKey(specTypeId.NoVersion());

        public bool IsValidDataType(IForgeTypeId dataType) =>
            UnitsHelper.SpecTypeIdToParameterType.ContainsKey(dataType.NoVersion()) ||
            UnitsHelper.CategoryTypeIdToBuiltInCategory.ContainsKey(dataType.NoVersion());
    }
}
