/*
 * Gathers concrete-specific structural parameters into one "Concrete" section and suppresses the
 * strength section for concrete materials. A missing parameter yields an empty string or false
 * rather than an error.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Structural
{
    public class ConcreteStructuralAsset : BehavioralStructuralAsset
    {
        public ConcreteStructuralAsset(IPropertySetElement element, int revitYear) : base(element, revitYear) { }

        protected override void PopulateConcrete()
        {
            // The section is registered through AddSection only after all five properties have
            // been added to it.
            var section = new MaterialAssetSection("Concrete");
            section.Add(new MaterialAssetStringProperty("Concrete Compression",
                Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_CONCRETE_COMPRESSION)?.AsValueString() ?? ""));
            section.Add(new MaterialAssetStringProperty("Shear Strength Modification",
                Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_SHEAR_STRENGTH)?.AsValueString() ?? ""));
            // Any nonzero integer reads as true, and a missing parameter falls back to 0, so it
            // reads as false.
            section.Add(new MaterialAssetBoolProperty("Lightweight",
                (Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_LIGHTWEIGHT)?.AsInteger() ?? 0) != 0));
            section.Add(new MaterialAssetStringProperty("Yield Strength",
                Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_CONCRETE_YIELD_STRENGTH)?.AsValueString() ?? ""));
            section.Add(new MaterialAssetStringProperty("Tensile Strength",
                Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_CONCRETE_TENSILE_STRENGTH)?.AsValueString() ?? ""));
            AddSection(section);
        }

        /// <summary>
        /// The empty body does not call the base implementation, so no strength properties are
        /// added for concrete.
        /// </summary>
        protected override void PopulateStrength()
        {
        }
    }
}
