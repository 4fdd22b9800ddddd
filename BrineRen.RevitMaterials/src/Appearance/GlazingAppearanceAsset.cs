/*
 * Builds the view of a glazing appearance asset as a glazing section followed by the inherited
 * tint section. PopulateGlazing reads the glazing_ keys from Properties, names the transmittance
 * code through GetNameForColor, and adds the custom colour row only for that one code. Any
 * exception appends a "Data Unavailable" row, and the section is still added.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Appearance
{
    /// <summary>
    /// Shows a glazing appearance asset as a glazing section followed by the tint section.
    /// </summary>
    public class GlazingAppearanceAsset : AppearanceAsset
    {
        public GlazingAppearanceAsset(IAsset asset)
            : base(asset)
        {
        }

        protected override void PopulateSubclassSections()
        {
            PopulateGlazing();
            PopulateTintSection();
        }

        void PopulateGlazing()
        {
            var section = new MaterialAssetSection("Glazing");
            try
            {
                // A non-integer or absent value gives null, which GetNameForColor turns into
                // "Unknown" and which skips the Custom Color row.
                var transmittance = (Properties["glazing_transmittance_color"] as IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetStringProperty("Color", GetNameForColor(transmittance)));
                // Value 6 is "Custom"; only then is the custom colour read and shown.
                if (transmittance == 6)
                {
                    section.Add(new MaterialAssetColorProperty("Custom Color", Properties["glazing_transmittance_map"]));
                }
                section.Add(new MaterialAssetPercentProperty("Reflectance", Properties["glazing_reflectance"]));
                var sheets = (Properties["glazing_no_levels"] as IAssetPropertyInteger)?.Value;
                // A null sheet count shows as "Unknown"; otherwise the integer is printed as it
                // stands, so 2 gives "2".
                section.Add(new MaterialAssetStringProperty("Sheets of Glass", sheets?.ToString() ?? "Unknown"));
            } catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        string GetNameForColor(int? color)
        {
            // Codes 0 to 6 have names, and null or any other code gives "Unknown".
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
    }
}
