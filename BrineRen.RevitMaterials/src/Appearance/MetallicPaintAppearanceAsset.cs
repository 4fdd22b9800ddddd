/*
 * Builds the metallic paint view of an appearance asset: each helper reads a few named properties,
 * turns them into typed rows and appends one section as its last step. Each helper wraps its reads
 * in a try block, so a failed read or a property of an unexpected kind ends that section with a
 * "Data Unavailable" row, and the later sections are still built. Integer settings become labels,
 * with "Unknown" for any value outside the known set.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Appearance
{
    /// <summary>
    /// Shows a metallic paint appearance asset as sections for metallic paint, pearl, top coat and
    /// tint, in that order.
    /// </summary>
    public class MetallicPaintAppearanceAsset : AppearanceAsset
    {
        public MetallicPaintAppearanceAsset(IAsset asset)
            : base(asset)
        {
        }

        /// <summary>
        /// Each helper appends its section as its last step, so this call order is the order of the
        /// sections in the output.
        /// </summary>
        protected override void PopulateSubclassSections()
        {
            PopulateMetallicPaint();
            PopulatePearl();
            PopulateTopCoat();
            PopulateTintSection();
        }

        void PopulateMetallicPaint()
        {
            var section = new MaterialAssetSection("Metallic Paint");
            try
            {
                // A connected texture that names a bitmap file gives an image row named after the
                // file; otherwise MakeFromConnected returns null and the colour itself is shown.
                var color = MaterialAssetProperty.MakeFromConnected(Properties["metallicpaint_base_color"]);
                section.Add(color ?? new MaterialAssetColorProperty("Color", Properties["metallicpaint_base_color"]));
            } catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        void PopulatePearl()
        {
            var section = new MaterialAssetSection("Pearl");
            try
            {
                // A null pearl type compares false, so the pearl shows as disabled.
                var pearl = (Properties["metallicpaint_pearl"] as IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetBoolProperty("Enabled", pearl > 0));
                if (pearl > 0)
                {
                    // For example, pearl 3 shows as enabled with the type "Unknown".
                    section.Add(new MaterialAssetStringProperty("Type", pearl == 1 ? "Chromatic" : pearl == 2 ? "White" : "Unknown"));
                    section.Add(new MaterialAssetDoubleProperty("Amount", Properties["metallicpaint_pearl_amount"]) { Minimum = 0, Maximum = 1 });
                }
            } catch
            {
                // Rows added before the failure stay, so a failing amount read leaves Enabled and
                // Type followed by this row.
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        void PopulateTopCoat()
        {
            var section = new MaterialAssetSection("Top Coat");
            try
            {
                // A property that is not an integer gives null, and both the switch below and the
                // finish test map null to "Unknown" instead of throwing.
                var topCoat = (Properties["metallicpaint_topcoat"] as IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetStringProperty("Type", GetNameForTopCoat(topCoat)));
                var finish = (Properties["metallicpaint_topcoat_finish"] as IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetStringProperty("Finish", finish == 0 ? "Smooth" : finish == 1 ? "Orange Peel" : "Unknown"));
            } catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        string GetNameForTopCoat(int? topCoat)
        {
            switch (topCoat)
            {
                case 0: return "Car Paint";
                case 1: return "Chrome";
                case 2: return "Matte";
                case 3: return "Custom";
            }
            return "Unknown";
        }
    }
}
