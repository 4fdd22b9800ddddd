/*
 * A liquid structural asset that uses only the base class sections, without overrides.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Structural
{
    public class LiquidStructuralAsset : StructuralAsset
    {
        public LiquidStructuralAsset(IPropertySetElement element) : base(element) { }
    }
}
