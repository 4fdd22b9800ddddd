/*
 * A gas structural asset that uses only the base class sections, without overrides.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Structural
{
    public class GasStructuralAsset : StructuralAsset
    {
        public GasStructuralAsset(IPropertySetElement element) : base(element) { }
    }
}
