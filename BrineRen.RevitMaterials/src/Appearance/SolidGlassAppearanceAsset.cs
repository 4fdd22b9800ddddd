/*
 * Builds the display sections for a solid glass appearance asset: a main glass section, a relief
 * pattern section and the inherited tint section, added in that order. The GetNameFor helpers turn
 * integer and double codes read from Properties into names, and some rows appear only for
 * particular codes. Each section has a bare catch that appends a Data Unavailable row without
 * logging and keeps the rows already added.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Appearance
{
    public class SolidGlassAppearanceAsset : AppearanceAsset
    {
        public SolidGlassAppearanceAsset(IAsset asset)
            : base(asset)
        {
        }

        protected override void PopulateSubclassSections()
        {
            PopulateSolidGlass();
            PopulateReliefPattern();
            PopulateTintSection();
        }

        void PopulateSolidGlass()
        {
            var section = new MaterialAssetSection("Solid Glass");
            try
            {
                var transmittance = (Properties["solidglass_transmittance"] as IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetStringProperty("Color", GetNameForColor(transmittance)));
                // Code 6 is the one GetNameForColor calls Custom, and only then is the custom
                // color row added. A null transmittance compares unequal to 6 and skips it.
                if (transmittance == 6)
                {
                    section.Add(new MaterialAssetColorProperty("Custom Color", Properties["solidglass_transmittance_custom_color"]));
                }
                section.Add(new MaterialAssetPercentProperty("Reflectance", Properties["solidglass_reflectance"]));
                var refraction = (Properties["solidglass_refr_ior"] as IAssetPropertyDouble)?.Value;
                // Refraction is shown only as a name, and no separate numeric row is added.
                section.Add(new MaterialAssetStringProperty("Refraction", GetNameForRefraction(refraction)));
                section.Add(new MaterialAssetDoubleProperty("Roughness", Properties["solidglass_glossiness"]) { Minimum = 0, Maximum = 1});
            } catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        string GetNameForRefraction(double? refraction)
        {
            // The cases are exact double matches, not tolerance checks: 1.52 gives Glass (1.52),
            // but 1.5 gives Custom (1.5). A null value misses every case and prints Custom (0),
            // because GetValueOrDefault returns 0.
            switch (refraction)
            {
                case 1: return "Air (1.0)";
                case 1.33: return "Water (1.33)";
                case 1.36: return "Alcohol (1.36)";
                case 1.46: return "Quartz (1.46)";
                case 1.52: return "Glass (1.52)";
                case 2.3: return "Diamond (2.3)";
            }
            return "Custom (" + refraction.GetValueOrDefault().ToString() + ")";
        }

        string GetNameForColor(int? color)
        {
            switch (color)
            {
                case 0: return "Clear";
                case 1: return "Green";
                case 2: return "Gray";
                case 3: return "Blue";
                case 4: return "Blue Green";
                case 5: return "Bronze";
                case 6: return "Custom";
            }
            return "Unknown";
        }

        void PopulateReliefPattern()
        {
           var section = new MaterialAssetSection("Relief Pattern");
            try
            {
                var rippleType = (Properties["solidglass_bump_enable"] as IAssetPropertyInteger)?.Value;
                // This is a lifted comparison: a null code makes rippleType > 0 false, so Enabled
                // reads false and Type reads Unknown.
                section.Add(new MaterialAssetBoolProperty("Enabled", rippleType > 0));
                section.Add(new MaterialAssetStringProperty("Type", GetNameForRippleType(rippleType)));
                // Only code 3, named Custom, adds the bump image row, with a placeholder when
                // nothing is connected. The Amount row below is added whatever the code is.
                if (rippleType == 3)
                {
                    section.Add(MaterialAssetProperty.MakeFromConnected(Properties["solidglass_bump_map"]) ?? new MaterialAssetStringProperty("Image", "No image selected"));
                }
                section.Add(new MaterialAssetDoubleProperty("Amount", Properties["solidglass_bump_amount"]) { Minimum = 0, Maximum = 2});
            } catch {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        string GetNameForRippleType(int? rippleType)
        {
            switch (rippleType)
            {
                case 1: return "Rippled";
                case 2: return "Wavy";
                case 3: return "Custom";
            }
            return "Unknown";
        }
    }
}
