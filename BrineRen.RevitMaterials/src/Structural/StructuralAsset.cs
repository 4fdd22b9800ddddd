/*
 * Builds the "Physical" display model of a structural asset. Make chooses a subclass from the
 * asset's StructuralAssetClass, and classes that need a Revit year receive one. After construction
 * it fills the sections in a fixed order: Information, Basic Thermal, Mechanical, Concrete and
 * Strength. Subclasses change the virtual builders, while these base versions give one thermal
 * coefficient, density alone, and empty Concrete and Strength sections.
 */
using System;
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Structural
{
    public abstract class StructuralAsset : MaterialAsset
    {
        /// <summary>
        /// Basic, Liquid and Gas are built without the year. The year goes to the Generic, Metal,
        /// Concrete, Wood and Plastic classes.
        /// </summary>
        public static StructuralAsset Make(IPropertySetElement element, int revitYear) {
            var type = element.GetStructuralAsset().StructuralAssetClass;
            StructuralAsset asset;

            switch (type) {
                case StructuralAssetClass.Basic:
                    asset = new BasicStructuralAsset(element);
                    break;
                case StructuralAssetClass.Generic:
                    asset = new GenericStructuralAsset(element, revitYear);
                    break;
                case StructuralAssetClass.Metal:
                    asset = new MetalStructuralAsset(element, revitYear);
                    break;
                case StructuralAssetClass.Concrete:
                    asset = new ConcreteStructuralAsset(element, revitYear);
                    break;
                case StructuralAssetClass.Wood:
                    asset = new WoodStructuralAsset(element, revitYear);
                    break;
                case StructuralAssetClass.Liquid:
                    asset = new LiquidStructuralAsset(element);
                    break;
                case StructuralAssetClass.Gas:
                    asset = new GasStructuralAsset(element);
                    break;
                case StructuralAssetClass.Plastic:
                    asset = new PlasticStructuralAsset(element, revitYear);
                    break;
                default:
                    // A class value not listed here throws before any section is built.
                    throw new ArgumentOutOfRangeException();
            }

            // Sections are built here rather than in the constructor, so overriding builders run
            // only after the subclass constructor has set its own fields.
            asset.PopulateSections();
            return asset;
        }

        protected IPropertySetElement Properties;
        protected IStructuralAsset Asset;

        /// <summary>
        /// The element is kept for reading parameters, and its structural asset is kept for the
        /// behaviour, class and subclass.
        /// </summary>
        protected StructuralAsset(IPropertySetElement element) : base("Physical") {
            this.Properties = element;
            this.Asset = element.GetStructuralAsset();
        }

        /// <summary>
        /// PopulateBehavior is not in this sequence, so overriding it has no effect on the output.
        /// </summary>
        private void PopulateSections() {
            PopulateInformation();
            PopulateBasicThermal();
            PopulateMechanical();
            PopulateConcrete();
            PopulateStrength();

        }

        private void PopulateInformation() {
            var section = new MaterialAssetSection("Information");
            section.Add(new MaterialAssetStringProperty("Name", Properties.Name));
            // When the description or keyword parameter is missing, its entry is added with an
            // empty string.
            section.Add(new MaterialAssetStringProperty("Description",
                Properties.get_Parameter(BuiltInParameter.STRUCTURAL_ASSET_DESCRIPTION)?.AsString() ?? ""));
            section.Add(new MaterialAssetStringProperty("Keywords",
                Properties.get_Parameter(BuiltInParameter.STRUCTURAL_ASSET_KEYWORD)?.AsString() ?? ""));
            // Type shows the enum member's name, for example "Concrete".
            section.Add(new MaterialAssetStringProperty("Type", Asset.StructuralAssetClass.ToString()));
            section.Add(new MaterialAssetStringProperty("Subclass", Asset.SubClass));
            AddSection(section);
        }

        [Obsolete("No-op, remove")]
        protected virtual void PopulateBehavior() { }

        protected virtual void PopulateBasicThermal() {
            var section = new MaterialAssetSection("Basic Thermal");
            section.Add(new MaterialAssetStringProperty(
                "Thermal Expansion Coefficient",
                Properties.get_Parameter(BuiltInParameter.ISOTROPIC_TE)?.AsValueString() ?? ""));
            AddSection(section);
        }

        protected virtual void PopulateMechanical() {
            var section = new MaterialAssetSection("Mechanical");
            section.Add(new MaterialAssetStringProperty("Density",
                Properties.get_Parameter(BuiltInParameter.STRUCTURAL_ASSET_DENSITY)?.AsValueString() ?? ""));
            AddSection(section);
        }

        /// <summary>
        /// This is a hook for subclasses; the base adds nothing, so no Concrete section appears
        /// unless a subclass overrides it.
        /// </summary>
        protected virtual void PopulateConcrete() { }

        protected virtual void PopulateStrength() { }
    }
}
