/*
 * Gives the structural asset classes that depend on behaviour their thermal, mechanical and
 * strength sections. The parameters read depend on Asset.Behavior: isotropic, orthotropic or
 * transverse isotropic. Every value is the parameter's formatted string, or "" when the parameter
 * is missing or has no value string. The order of the Strength entries comes from the virtual
 * GetStrengthProperties.
 */
using System;
using System.Collections.Generic;
using BrineRen.RevitCommon;
namespace BrineRen.RevitMaterials.Materials.Structural
{
    public class BehavioralStructuralAsset : StructuralAsset
    {
        private int _revitYear;

        /// <summary>
        /// The year is kept in _revitYear; the shown members of this class never read it.
        /// </summary>
        public BehavioralStructuralAsset(IPropertySetElement element, int revitYear) : base(element) {
            _revitYear = revitYear;
        }

        [Obsolete("No-op, remove")]
        protected override void PopulateBehavior() { }

        /// <summary>
        /// Any behaviour value not listed here is shown as "Unknown".
        /// </summary>
        private string GetNameForBehavior(StructuralBehavior assetBehavior) {
            switch (assetBehavior) {
                case StructuralBehavior.Isotropic:
                    return "Isotropic";
                case StructuralBehavior.Orthotropic:
                    return "Orthotropic";
                case StructuralBehavior.TransverseIsotropic:
                    return "Transverse Isotropic";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// There is one coefficient for isotropic, three axes for orthotropic, and two for
        /// transverse isotropic. Any other behaviour adds no entries, so the section is added
        /// empty.
        /// </summary>
        protected override void PopulateBasicThermal() {
            var section = new MaterialAssetSection("Basic Thermal");
            switch (Asset.Behavior) {
                case StructuralBehavior.Isotropic:
                    section.Add(new MaterialAssetStringProperty(
                        "Thermal Expansion Coefficient",
                        Properties.get_Parameter(BuiltInParameter.ISOTROPIC_TE)?.AsValueString() ?? ""));
                    break;
                case StructuralBehavior.Orthotropic:
                    section.Add(new MaterialAssetStringProperty(
                        "Thermal Expansion Coefficient X",
                        Properties.get_Parameter(BuiltInParameter.ISOTROPIC_TEX)?.AsValueString() ?? ""));
                    section.Add(new MaterialAssetStringProperty(
                        "Thermal Expansion Coefficient Y",
                        Properties.get_Parameter(BuiltInParameter.ISOTROPIC_TEY)?.AsValueString() ?? ""));
                    section.Add(new MaterialAssetStringProperty(
                        "Thermal Expansion Coefficient Z",
                        Properties.get_Parameter(BuiltInParameter.ISOTROPIC_TEZ)?.AsValueString() ?? ""));
                    break;
                case StructuralBehavior.TransverseIsotropic:
                    section.Add(new MaterialAssetStringProperty(
                        "Thermal Expansion Coefficient 1",
                        Properties.get_Parameter(BuiltInParameter.ISOTROPIC_TE1)?.AsValueString() ?? ""));
                    section.Add(new MaterialAssetStringProperty(
                        "Thermal Expansion Coefficient 2",
                        Properties.get_Parameter(BuiltInParameter.ISOTROPIC_TE2)?.AsValueString() ?? ""));
                    break;
            }
            AddSection(section);
        }

        /// <summary>
        /// Behavior always comes first. For isotropic, the three moduli come before Density. For
        /// orthotropic and transverse isotropic, Density comes before their directional values.
        /// </summary>
        protected override void PopulateMechanical() {
            var section = new MaterialAssetSection("Mechanical");
            section.Add(new MaterialAssetStringProperty("Behavior", GetNameForBehavior(Asset.Behavior)));
            if (Asset.Behavior == StructuralBehavior.Isotropic) {
                section.Add(new MaterialAssetStringProperty(
                    "Young's Modulus",
                    Properties.get_Parameter(BuiltInParameter.ISOTROPIC_E)?.AsValueString() ?? ""));
                section.Add(new MaterialAssetStringProperty(
                    "Poisson's Ratio",
                    Properties.get_Parameter(BuiltInParameter.ISOTROPIC_PR)?.AsValueString() ?? ""));
                section.Add(new MaterialAssetStringProperty(
                    "Shear Modulus",
                    Properties.get_Parameter(BuiltInParameter.ISOTROPIC_G)?.AsValueString() ?? ""));
            }
            section.Add(new MaterialAssetStringProperty("Density",
                Properties.get_Parameter(BuiltInParameter.STRUCTURAL_ASSET_DENSITY)?.AsValueString() ?? ""));

            if (Asset.Behavior == StructuralBehavior.Orthotropic) {
                section.Add(new MaterialAssetStringProperty(
                    "Young's Modulus X",
                    Properties.get_Parameter(BuiltInParameter.ORTHOTROPIC_EX)?.AsValueString() ?? ""));
                section.Add(new MaterialAssetStringProperty(
                    "Young's Modulus Y",
                    Properties.get_Parameter(BuiltInParameter.ORTHOTROPIC_EY)?.AsValueString() ?? ""));
                section.Add(new MaterialAssetStringProperty(
                    "Young's Modulus Z",
                    Properties.get_Parameter(BuiltInParameter.ORTHOTROPIC_EZ)?.AsValueString() ?? ""));
                // The X, Y and Z Poisson labels read the XY, YZ and XZ parameters, and the shear
                // labels below follow the same pairing.
                section.Add(new MaterialAssetStringProperty(
                    "Poisson's Ratio X",
                    Properties.get_Parameter(BuiltInParameter.ORTHOTROPIC_PRXY)?.AsValueString() ?? ""));
                section.Add(new MaterialAssetStringProperty(
                    "Poisson's Ratio Y",
                    Properties.get_Parameter(BuiltInParameter.ORTHOTROPIC_PRYZ)?.AsValueString() ?? ""));
                section.Add(new MaterialAssetStringProperty(
                    "Poisson's Ratio Z",
                    Properties.get_Parameter(BuiltInParameter.ORTHOTROPIC_PRXZ)?.AsValueString() ?? ""));
                section.Add(new MaterialAssetStringProperty(
                    "Shear Modulus X",
                    Properties.get_Parameter(BuiltInParameter.ORTHOTROPIC_GXY)?.AsValueString() ?? ""));
                section.Add(new MaterialAssetStringProperty(
                    "Shear Modulus Y",
                    Properties.get_Parameter(BuiltInParameter.ORTHOTROPIC_GYZ)?.AsValueString() ?? ""));
                section.Add(new MaterialAssetStringProperty(
                    "Shear Modulus Z",
                    Properties.get_Parameter(BuiltInParameter.ORTHOTROPIC_GXZ)?.AsValueString() ?? ""));
            }
            else if (Asset.Behavior == StructuralBehavior.TransverseIsotropic) {
                // Transverse isotropic values come from the ANISOTROPIC parameters, not from
                // ORTHOTROPIC ones.
                section.Add(new MaterialAssetStringProperty(
                    "Young's Modulus 1",
                    Properties.get_Parameter(BuiltInParameter.ANISOTROPIC_E1)?.AsValueString() ?? ""));
                section.Add(new MaterialAssetStringProperty(
                    "Young's Modulus 2",
                    Properties.get_Parameter(BuiltInParameter.ANISOTROPIC_E2)?.AsValueString() ?? ""));
                section.Add(new MaterialAssetStringProperty(
                    "Poisson's Ratio 12",
                    Properties.get_Parameter(BuiltInParameter.ANISOTROPIC_V12)?.AsValueString() ?? ""));
                section.Add(new MaterialAssetStringProperty(
                    "Poisson's Ratio 23",
                    Properties.get_Parameter(BuiltInParameter.ANISOTROPIC_V23)?.AsValueString() ?? ""));
                section.Add(new MaterialAssetStringProperty(
                    "Shear Modulus 12",
                    Properties.get_Parameter(BuiltInParameter.ANISOTROPIC_G12)?.AsValueString() ?? ""));
            }
            AddSection(section);
        }

        /// <summary>
        /// The entries come from a virtual method, so a subclass can change the list without
        /// overriding the section itself.
        /// </summary>
        protected override void PopulateStrength() {
            var section = new MaterialAssetSection("Strength");
            section.AddRange(GetStrengthProperties());
            AddSection(section);
        }

        /// <summary>
        /// The base list has two entries: Yield Strength, and Tensile Strength, which reads the
        /// ultimate-strength parameter.
        /// </summary>
        protected virtual IEnumerable<MaterialAssetProperty> GetStrengthProperties() {
            return new List<MaterialAssetProperty>() {
                new MaterialAssetStringProperty(
                    "Yield Strength",
                    Properties.get_Parameter(BuiltInParameter.STRUCTURAL_ASSET_YIELD_STRENGTH)
                        ?.AsValueString() ?? ""),
                new MaterialAssetStringProperty(
                    "Tensile Strength",
                    Properties.get_Parameter(BuiltInParameter.STRUCTURAL_ASSET_ULTIMATE_STRENGTH)?.AsValueString() ??
                    "")
            };
        }
    }
}
