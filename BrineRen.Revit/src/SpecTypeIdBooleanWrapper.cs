/*
 * Supplies the Revit spec type id for yes/no parameters, wrapping a fixed id string in a new
 * ForgeTypeIdWrapper on each access.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	public class SpecTypeIdBooleanWrapper : ISpecTypeIdBoolean
    {
        public IForgeTypeId YesNo => new ForgeTypeIdWrapper("autodesk.spec:spec.bool-1.0.0");
    }
}
