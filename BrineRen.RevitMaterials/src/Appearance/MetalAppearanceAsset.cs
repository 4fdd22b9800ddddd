/*
 * Builds the view of a metal appearance asset as metal, relief pattern and tint sections, with
 * tint coming from the base class. PopulateMetal and PopulateReliefPattern read metal_ keys from
 * the inherited Properties lookup. The GetNameFor helpers map integer codes to labels, and some
 * rows appear only for particular codes. Each section is filled inside a try, gets a "Data
 * Unavailable" row on any exception, and is added on every path.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Appearance
{
    /// <summary>
    /// Shows a metal appearance asset as sections for metal, relief pattern and tint, in that
    /// order.
    /// </summary>
    public class MetalAppearanceAsset : AppearanceAsset
    {
        public MetalAppearanceAsset(IAsset asset)
            : base(asset)
        {
        }

        protected override void PopulateSubclassSections()
        {
            PopulateMetal();
            PopulateReliefPattern();
            PopulateTintSection();
        }

        void PopulateMetal()
        {
            var section = new MaterialAssetSection("Metal");
            try
            {
                // A non-integer or missing type gives null. That shows as "Unknown" and never
                // matches the check for 1, so no Color row is added.
                var type = (Properties["metal_type"] as IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetStringProperty("Type", GetNameForType(type)));
                // Only anodized aluminium, 1, has a colour of its own.
                if (type == 1)
                {
                    section.Add(new MaterialAssetColorProperty("Color", Properties["metal_color"]));
                }
                // The finish is read whatever the type is, so the Finish row follows the Color row
                // only when the type is 1.
                var finish = (Properties["metal_finish"] as IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetStringProperty("Finish", GetNameForFinish(finish)));
            } catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        string GetNameForType(int? type)
        {
            switch (type)
            {
                case 0: return "Aluminum";
                case 1: return "Anodized Aluminum";
                case 2: return "Chrome";
                case 3: return "Copper";
                case 4: return "Brass";
                case 5: return "Bronze";
                case 6: return "Stainless Steel";
                case 7: return "Zinc";
            }
            return "Unknown";
        }

        string GetNameForFinish(int? finish)
        {
            switch (finish)
            {
                case 0: return "Polished";
                case 1: return "Semi-polished";
                case 2: return "Satin";
                case 3: return "Brushed";
            }
            return "Unknown";
        }

        void PopulateReliefPattern()
        {
            var section = new MaterialAssetSection("Relief Pattern");
            try
            {
                var pattern = (Properties["metal_pattern"] as IAssetPropertyInteger)?.Value;
                // A null code makes pattern > 0 false, so a missing pattern counts as disabled and
                // the nested rows are skipped.
                section.Add(new MaterialAssetBoolProperty("Enabled", pattern > 0));
                if (pattern > 0)
                {
                    section.Add(new MaterialAssetStringProperty("Type", GetNameForPattern(pattern)));
                    // Only the custom pattern, 4, carries its own map.
                    if (pattern == 4)
                    {
                        section.Add(MaterialAssetProperty.MakeFromConnected(Properties["metal_pattern_shader"]) ?? new MaterialAssetStringProperty("Image", "No image selected."));
                    }
                    // Height is shown for every enabled pattern, including codes above 4 that
                    // GetNameForPattern names "Unknown"; for example, a code of 5 gives Enabled,
                    // Type "Unknown" and Height.
                    section.Add(new MaterialAssetDoubleProperty("Height", Properties["metal_pattern_height"]) { Minimum = 0, Maximum = 2 });
                }
            } catch
            {
                // Rows added before the exception stay in the section, so the marker may follow an
                // Enabled row.
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        string GetNameForPattern(int? pattern)
        {
            // There is no case 0 because this is called only when pattern > 0. Codes above 4 and
            // null give "Unknown".
            switch (pattern)
            {
                case 1: return "Knurl";
                case 2: return "Diamond Plate";
                case 3: return "Checker Plate";
                case 4: return "Custom";
            }
            return "Unknown";
        }
    }
}
