/*
 * Adapts Revit's static UnitUtils functions to the toolkit's IUnitUtils interface, so callers work
 * with IForgeTypeId values instead of Revit's ForgeTypeId. Each method unwraps its arguments from
 * ForgeTypeIdWrapper, calls the matching UnitUtils function, and wraps any ForgeTypeId result back
 * up. The class keeps no state of its own.
 */
using System.Collections.Generic;
using System.Linq;

using BrineRen.RevitCommon;
using Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    public class UnitUtilsWrapper : IUnitUtils
    {
        /// <summary>
        /// Each argument must be a ForgeTypeIdWrapper. Any other IForgeTypeId makes the cast throw
        /// InvalidCastException, and null passes the cast but fails on WrappedValue with
        /// NullReferenceException. The same holds for every method below that takes an
        /// IForgeTypeId.
        /// </summary>
        public double Convert(double value, IForgeTypeId currentUnitTypeId, IForgeTypeId desiredUnitTypeId)
        {
            return UnitUtils.Convert(value, ((ForgeTypeIdWrapper) currentUnitTypeId).WrappedValue, ((ForgeTypeIdWrapper) desiredUnitTypeId).WrappedValue);
        }

        public double ConvertFromInternalUnits(double value, IForgeTypeId unitTypeId)
        {
            return UnitUtils.ConvertFromInternalUnits(value, ((ForgeTypeIdWrapper) unitTypeId).WrappedValue);
        }

        public double ConvertToInternalUnits(double value, IForgeTypeId unitTypeId)
        {
            return UnitUtils.ConvertToInternalUnits(value, ((ForgeTypeIdWrapper) unitTypeId).WrappedValue);
        }

        public string GetTypeCatalogStringForUnit(IForgeTypeId unitTypeId)
        {
            ForgeTypeId myUnitTypeId = ((ForgeTypeIdWrapper) unitTypeId).WrappedValue;

            // Returns null for an id that is not a unit, so the catalog lookup runs only on unit
            // ids; callers must handle the null.
            return UnitUtils.IsUnit(myUnitTypeId)
                ? UnitUtils.GetTypeCatalogStringForUnit(myUnitTypeId)
                : null;
        }

        public IList<IForgeTypeId> GetValidUnits(IForgeTypeId specTypeId)
        {
            // The explicit type arguments make Select yield IForgeTypeId, so ToList builds a
            // List<IForgeTypeId>; a List<ForgeTypeIdWrapper> would not convert to
            // IList<IForgeTypeId>. Each call returns a new list holding new wrappers.
            return UnitUtils.GetValidUnits(((ForgeTypeIdWrapper)specTypeId).WrappedValue).Select<ForgeTypeId, IForgeTypeId>(x => new ForgeTypeIdWrapper(x)).ToList();
        }

        public bool IsSymbol(IForgeTypeId symbolTypeId)
        {
            return UnitUtils.IsSymbol(((ForgeTypeIdWrapper) symbolTypeId).WrappedValue);
        }

        public bool IsUnit(IForgeTypeId unitTypeId)
        {
            return UnitUtils.IsUnit(((ForgeTypeIdWrapper) unitTypeId).WrappedValue);
        }

        public bool IsValidUnit(IForgeTypeId specTypeId, IForgeTypeId unitTypeId)
        {
            return UnitUtils.IsValidUnit(((ForgeTypeIdWrapper) specTypeId).WrappedValue, ((ForgeTypeIdWrapper) unitTypeId).WrappedValue);
        }

        public string GetTypeCatalogStringForSpec(IForgeTypeId specTypeId)
        {
            ForgeTypeId mySpecTypeId = ((ForgeTypeIdWrapper) specTypeId).WrappedValue;

            // This follows the same pattern as the unit lookup: a spec that is not measurable
            // yields null rather than a catalog string.
            return UnitUtils.IsMeasurableSpec(mySpecTypeId)
                ? UnitUtils.GetTypeCatalogStringForSpec(mySpecTypeId)
                : null;
        }

        public IList<IForgeTypeId> GetAllDisciplines()
        {
            return UnitUtils.GetAllDisciplines().Select<ForgeTypeId, IForgeTypeId>(x => new ForgeTypeIdWrapper(x)).ToList();
        }

        public IList<IForgeTypeId> GetAllMeasurableSpecs()
        {
            return UnitUtils.GetAllMeasurableSpecs().Select<ForgeTypeId, IForgeTypeId>(x => new ForgeTypeIdWrapper(x)).ToList();
        }

        public IList<IForgeTypeId> GetAllUnits()
        {
            return UnitUtils.GetAllUnits().Select<ForgeTypeId, IForgeTypeId>(x => new ForgeTypeIdWrapper(x)).ToList();
        }

        public IForgeTypeId GetDiscipline(IForgeTypeId specTypeId)
        {
            return new ForgeTypeIdWrapper(UnitUtils.GetDiscipline(((ForgeTypeIdWrapper) specTypeId).WrappedValue));
        }

        public bool IsMeasurableSpec(IForgeTypeId specTypeId)
        {
            return UnitUtils.IsMeasurableSpec(((ForgeTypeIdWrapper) specTypeId).WrappedValue);
        }
    }
}
