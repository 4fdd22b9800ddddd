using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Structural
{
    /// <summary>
    /// Basic keeps the base sections: information, thermal coefficient and density.
    /// </summary>
    public class BasicStructuralAsset : StructuralAsset
    {
        public BasicStructuralAsset(IPropertySetElement element) : base(element) { }
    }
}
