/*
 * Supplies Revit spec type ids for reference-valued parameters, namely fill pattern, image, load
 * classification and material. Each getter builds a new ForgeTypeIdWrapper from a fixed id string
 * on every access.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	public class SpecTypeIdReferenceWrapper : ISpecTypeIdReference
    {
        public IForgeTypeId FillPattern => new ForgeTypeIdWrapper("autodesk.spec.aec:fillPattern-1.0.0");
        public IForgeTypeId Image => new ForgeTypeIdWrapper("autodesk.spec.reference:image-1.0.0");
        public IForgeTypeId LoadClassification => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:loadClassification-1.0.0");
        public IForgeTypeId Material => new ForgeTypeIdWrapper("autodesk.spec.aec:material-1.0.0");
    }
}
