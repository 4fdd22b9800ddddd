/*
 * Supplies Revit spec type ids for integer-valued parameters as new ForgeTypeIdWrapper objects
 * built from fixed id strings.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	public class SpecTypeIdIntWrapper : ISpecTypeIdInt
    {
        /// <summary>
        /// A new wrapper is built on every read, so results from repeated reads are separate
        /// objects.
        /// </summary>
        public IForgeTypeId Integer => new ForgeTypeIdWrapper("autodesk.spec:spec.int64-2.0.0");
        public IForgeTypeId NumberOfPoles => new ForgeTypeIdWrapper("autodesk.spec.aec:numberOfPoles-2.0.0");
    }
}
