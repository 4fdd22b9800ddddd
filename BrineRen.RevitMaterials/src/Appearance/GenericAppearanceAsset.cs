/*
 * Builds the view of a generic appearance asset as five sections: generic, reflectivity,
 * transparency, bump and then the inherited tint section. Each private populate method reads
 * generic_ keys from the inherited Properties lookup and builds its own section inside a try. If
 * reading fails, it appends a "Data Unavailable" row and still adds the section. Rows for images
 * are shown only when MakeFromConnected returns a non-null property, and double rows carry the
 * display range set on them.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Appearance
{
    /// <summary>
    /// Shows a generic appearance asset as sections for generic settings, reflectivity,
    /// transparency, bump and tint, in that order.
    /// </summary>
    public class GenericAppearanceAsset : AppearanceAsset
    {
        public GenericAppearanceAsset(IAsset asset)
            : base(asset)
        {
        }

        protected override void PopulateSubclassSections()
        {
            PopulateGeneric();
            PopulateReflectivity();
            PopulateTransparency();
            PopulateBump();
            PopulateTintSection();
        }

        void PopulateGeneric()
        {
            var section = new MaterialAssetSection("Generic");
            try
            {
                // generic_diffuse feeds two rows. The colour is read from it here, and the same
                // property is then passed to MakeFromConnected to look for an image.
                section.Add(new MaterialAssetColorProperty("Color", Properties["generic_diffuse"]));
                // A connected texture adds its image row after the colour.
                var image = MaterialAssetProperty.MakeFromConnected(Properties["generic_diffuse"]);
                if (image != null)
                {
                    section.Add(image);
                    // Image Fade is shown only together with an image, and uses a 0 to 1 range.
                    section.Add(new MaterialAssetDoubleProperty("Image Fade", Properties["generic_diffuse_image_fade"]) { Minimum = 0, Maximum = 1 });
                }
                section.Add(new MaterialAssetDoubleProperty("Glossiness", Properties["generic_glossiness"]) { Minimum = 0, Maximum = 1 });
                // A missing or non-boolean property gives null, which ?? false turns into
                // "Non-Metallic".
                var metal = (Properties["generic_is_metal"] as IAssetPropertyBoolean)?.Value ?? false;
                section.Add(new MaterialAssetStringProperty("Highlights", metal ? "Metallic" : "Non-Metallic"));
            } catch
            {
                // Rows added before the exception stay in the section, so the marker can follow a
                // partial list of rows, such as Color and Glossiness only.
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        void PopulateReflectivity()
        {
            var section = new MaterialAssetSection("Reflectivity");
            try
            {
                section.Add(new MaterialAssetDoubleProperty("Direct", Properties["generic_reflectivity_at_0deg"]) { Minimum = 0, Maximum = 1 });
                section.Add(new MaterialAssetDoubleProperty("Oblique", Properties["generic_reflectivity_at_90deg"]) { Minimum = 0, Maximum = 1 });
            } catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        void PopulateTransparency()
        {
            var section = new MaterialAssetSection("Transparency");
            try
            {
                section.Add(new MaterialAssetDoubleProperty("Amount", Properties["generic_transparency"]) { Minimum = 0, Maximum = 1 });
                // Refraction uses a 1.0 to 2.5 range, while the other values in this class use 0
                // to 1.
                section.Add(new MaterialAssetDoubleProperty("Refraction", Properties["generic_refraction_index"]) { Minimum = 1.0, Maximum = 2.5 });
            } catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        void PopulateBump()
        {
            var section = new MaterialAssetSection("Bump");
            try
            {
                // Enabled only when an image is connected; the amount is then shown with it.
                var image = MaterialAssetProperty.MakeFromConnected(Properties["generic_bump_map"]);
                section.Add(new MaterialAssetBoolProperty("Enabled", image != null));
                if (image != null)
                {
                    section.Add(image);
                    // The bump amount range is −1000 to 1000, so negative values are accepted
                    // here, unlike the 0 to 2 amounts in the other appearance classes shown.
                    section.Add(new MaterialAssetDoubleProperty("Amount", Properties["generic_bump_amount"]) { Minimum = -1000, Maximum = 1000 });
                }
            } catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }
    }
}
