/*
 * Forwards the element and Revit year to the base asset without overriding anything, so all
 * behaviour is inherited.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Structural
{
    public class PlasticStructuralAsset : BehavioralStructuralAsset
    {
        public PlasticStructuralAsset(IPropertySetElement element, int revitYear) : base(element, revitYear) { }
    }
}
