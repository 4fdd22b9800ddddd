/*
 * Forwards the element and Revit year to the base asset and overrides nothing, so it keeps all
 * base behaviour.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Structural
{
    public class GenericStructuralAsset : BehavioralStructuralAsset
    {
        public GenericStructuralAsset(IPropertySetElement element, int revitYear) : base(element, revitYear) { }
    }
}
