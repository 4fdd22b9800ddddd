/*
 * Extends the base strength properties with a thermal treatment flag for metal, appended after all
 * base entries.
 */
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Structural
{
    public class MetalStructuralAsset : BehavioralStructuralAsset
    {
        public MetalStructuralAsset(IPropertySetElement element, int revitYear) : base(element, revitYear) { }

        protected override IEnumerable<MaterialAssetProperty> GetStrengthProperties()
        {
            var props = base.GetStrengthProperties().ToList();
            // Only a positive integer counts as treated. Zero, a negative value or a missing
            // parameter gives false.
            props.Add(new MaterialAssetBoolProperty("Thermally Treated",
                (Properties.get_Parameter(BuiltInParameter.PHY_MATERIAL_PARAM_THERMAL_TREATED)?.AsInteger() ?? 0) > 0));
            return props;
        }
    }
}
