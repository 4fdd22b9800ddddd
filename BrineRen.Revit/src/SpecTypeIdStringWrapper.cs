/*
 * Supplies Revit spec type ids for text parameters (multiline text, text and URL), each built
 * fresh as a ForgeTypeIdWrapper from a fixed id string.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	public class SpecTypeIdStringWrapper : ISpecTypeIdString
    {
        public IForgeTypeId MultilineText => new ForgeTypeIdWrapper("autodesk.spec.aec:multilineText-2.0.0");
        public IForgeTypeId Text => new ForgeTypeIdWrapper("autodesk.spec:spec.string-2.0.0");
        public IForgeTypeId Url => new ForgeTypeIdWrapper("autodesk.spec.string:url-2.0.0");
    }
}
