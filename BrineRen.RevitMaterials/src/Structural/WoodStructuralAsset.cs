/*
 * Builds the strength properties for wood materials, placing ten wood-specific values ahead of
 * whatever the base asset supplies. Each value is read from the wrapped property set by built-in
 * parameter. A missing parameter becomes an empty string, so each of the ten entries is always
 * present.
 */
using System.Collections.Generic;
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Structural
{
    public class WoodStructuralAsset : BehavioralStructuralAsset
    {
        public WoodStructuralAsset(IPropertySetElement element, int revitYear) : base(element, revitYear) { }

        protected override IEnumerable<MaterialAssetProperty> GetStrengthProperties()
        {
            // Species, grade and construction are read with AsString as raw text. The strength
            // values use AsValueString, which formats the number with the document's display
            // units.
            var props = new List<MaterialAssetProperty>
            {
                new MaterialAssetStringProperty("Species",
                    Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_SPECIES)?.AsString() ?? ""),
                new MaterialAssetStringProperty("Strength Grade",
                    Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_GRADE)?.AsString() ?? ""),
                new MaterialAssetStringProperty("Bending",
                    Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_BENDING)?.AsValueString() ?? ""),
                new MaterialAssetStringProperty("Compression Parallel to Grain",
                    Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_COMPRESSION_PARALLEL_GRAIN)?.AsValueString() ?? ""),
                new MaterialAssetStringProperty("Compression Perpendicular to Grain",
                    Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_COMPRESSION_PERPENDICULAR_GRAIN)?.AsValueString() ?? ""),
                new MaterialAssetStringProperty("Shear Parallel to Grain",
                    Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_SHEAR_PARALLEL_GRAIN)?.AsValueString() ?? ""),
                new MaterialAssetStringProperty("Tension Parallel to Grain",
                    Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_TENSION_PARALLEL_GRAIN)?.AsValueString() ?? ""),
                new MaterialAssetStringProperty("Tension Perpendicular to Grain",
                    Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_TENSION_PERPENDICULAR_GRAIN)?.AsValueString() ?? ""),
                new MaterialAssetStringProperty("Average Modulus",
                    Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_MODULUS)?.AsValueString() ?? ""),
                new MaterialAssetStringProperty("Construction",
                    Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_LOAD_TYPE)?.AsString() ?? ""),
            };
            // The base properties are appended after the wood entries. A consumer that keeps list
            // order therefore sees species and grade before the inherited values. Swapping these
            // steps would move the wood entries to the end.
            props.AddRange(base.GetStrengthProperties());
            return props;
        }
    }
}
