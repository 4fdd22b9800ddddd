/*
 * Builds the view of a masonry/CMU appearance asset as masonry, relief pattern and tint sections,
 * with tint coming from the base class. The populate methods read masonrycmu_ keys from the
 * inherited Properties lookup and turn integer codes into labels. Each section is built inside a
 * try, gets a "Data Unavailable" row on any exception, and is added in either case.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Appearance
{
    /// <summary>
    /// Shows a masonry or CMU appearance asset as sections for masonry, relief pattern and tint,
    /// in that order.
    /// </summary>
    public class MasonryAppearanceAsset : AppearanceAsset
    {
        public MasonryAppearanceAsset(IAsset asset)
            : base(asset)
        {
        }

        protected override void PopulateSubclassSections()
        {
            PopulateMasonry();
            PopulateReliefPattern();
            PopulateTintSection();
        }

        void PopulateMasonry()
        {
            var section = new MaterialAssetSection("Masonry");
            try
            {
                var type = (Properties["masonrycmu_type"] as IAssetPropertyInteger)?.Value;
                // The type is decoded inline rather than through a helper: 0 shows "Masonry", 1
                // shows "CMU", and null or any other code shows "Unknown".
                section.Add(new MaterialAssetStringProperty("Type", type == 0 ? "Masonry" : type == 1 ? "CMU" : "Unknown"));
                var color = MaterialAssetProperty.MakeFromConnected(Properties["masonrycmu_color"]);
                // If masonrycmu_color has no connected image, the plain colour row is shown
                // instead.
                section.Add(color ?? new MaterialAssetColorProperty("Color", Properties["masonrycmu_color"]));
                var application = (Properties["masonrycmu_application"] as IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetStringProperty("Finish", GetNameForFinish(application)));
            } catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        string GetNameForFinish(int? application)
        {
            // Codes 0 to 2 have names, and null or anything else gives "Unknown"; for example, 3
            // gives "Unknown".
            switch (application)
            {
                case 0: return "Glossy";
                case 1: return "Matte";
                case 2: return "Unfinished";
            }
            return "Unknown";
        }

        void PopulateReliefPattern()
        {
            var section = new MaterialAssetSection("Relief Pattern");
            try
            {
                // A null pattern value compares false and counts as disabled.
                var pattern = (Properties["masonrycmu_pattern"] as IAssetPropertyInteger)?.Value > 0;
                section.Add(new MaterialAssetBoolProperty("Enabled", pattern));
                if (pattern)
                {
                    // Any positive pattern code turns on these rows. When no image is connected, a
                    // text row stands in, so an enabled pattern always shows an Image row and an
                    // Amount row on a 0 to 2 range.
                    section.Add(MaterialAssetProperty.MakeFromConnected(Properties["masonrycmu_pattern_map"]) ?? new MaterialAssetStringProperty("Image", "No image selected."));
                    section.Add(new MaterialAssetDoubleProperty("Amount", Properties["masonrycmu_pattern_height"]) { Minimum = 0, Maximum = 2 });
                }
            } catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }
    }
}
