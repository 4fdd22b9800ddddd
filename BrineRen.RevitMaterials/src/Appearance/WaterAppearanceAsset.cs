/*
 * Builds a Water section and the inherited tint section for a water appearance asset. Two integer
 * codes, type and tint, decide which rows appear. The type name always appears, a tint name
 * appears for some types, a custom color for one tint code, and a wave height for every type but
 * one. Missing codes become -1 before naming, which maps to Unknown.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Appearance
{
    public class WaterAppearanceAsset : AppearanceAsset
    {
        public WaterAppearanceAsset(IAsset asset)
            : base(asset)
        {
        }

        protected override void PopulateSubclassSections()
        {
            PopulateWater();
            PopulateTintSection();
        }

        void PopulateWater()
        {
            var section = new MaterialAssetSection("Water");
            try
            {
                var type = (Properties["water_type"] as IAssetPropertyInteger)?.Value;
                var tint = (Properties["water_tint_enable"] as IAssetPropertyInteger)?.Value;
                // The ?? -1 turns a missing type into a value that no case matches, so it reads
                // Unknown.
                section.Add(new MaterialAssetStringProperty("Type", GetNameForWaterType(type ?? -1)));

                // Only types above 1 (stream, pond and sea) show a tint name. A null type makes
                // this comparison false.
                if (type > 1)
                    section.Add(new MaterialAssetStringProperty("Color", GetNameForWaterTint(tint ?? -1)));
                // This test depends on tint alone, not on type, so a tint of 7 adds the custom
                // color row even when the tint name row was skipped.
                if (tint == 7)
                {
                    section.Add(new MaterialAssetColorProperty("Custom Color", Properties["water_tint_color"]));
                }
                // A null type compares unequal to 1, so Wave Height is shown when the type is
                // missing. Only type 1 omits it.
                if (type != 1)
                {
                    section.Add(new MaterialAssetDoubleProperty("Wave Height", Properties["water_bump_amount"]) { Minimum = 0, Maximum = 5});
                }
            } catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        string GetNameForWaterType(int waterType)
        {
            switch (waterType)
            {
                case 0: return "Swimming Pool";
                case 1: return "Generic Reflecting Pool";
                case 2: return "Generic Stream/River";
                case 3: return "Generic Pond/Lake";
                case 4: return "Generic Sea/Ocean";
            }
            return "Unknown";
        }

        /// <summary>
        /// Tint codes 3 to 6 reuse the water type names, and code 7 is the one that triggers the
        /// custom color row in PopulateWater.
        /// </summary>
        string GetNameForWaterTint(int waterTint)
        {
            switch (waterTint)
            {
                case 0: return "Tropical";
                case 1: return "Algae/Green";
                case 2: return "Murky/Brown";
                case 3: return "Generic Reflecting Pool";
                case 4: return "Generic Stream/River";
                case 5: return "Generic Pond/Lake";
                case 6: return "Generic Sea/Ocean";
                case 7: return "Custom Color";
            }
            return "Unknown";
        }
    }
}
