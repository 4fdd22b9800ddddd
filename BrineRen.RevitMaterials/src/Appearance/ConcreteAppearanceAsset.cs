/*
 * Builds the view of a concrete appearance asset as four sections. PopulateSubclassSections
 * overrides the base hook and runs PopulateConcrete, PopulateFinishBumps, PopulateWeathering and
 * then the inherited PopulateTintSection. Each of these reads the inherited Properties lookup
 * through its concrete_ keys. Every populate method makes its own section, fills it inside a try,
 * and adds it on every path. The GetNameFor helpers turn integer codes into labels, and the
 * conditional image rows depend on those codes.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Appearance
{
    /// <summary>
    /// Shows a concrete appearance asset as sections for concrete, finish bumps, weathering and
    /// tint, in that order.
    /// </summary>
    public class ConcreteAppearanceAsset : AppearanceAsset
    {
        public ConcreteAppearanceAsset(IAsset asset)
            : base(asset)
        {
        }

        protected override void PopulateSubclassSections()
        {
            PopulateConcrete();
            PopulateFinishBumps();
            PopulateWeathering();
            PopulateTintSection();
        }

        void PopulateConcrete()
        {
            var section = new MaterialAssetSection("Concrete");
            try
            {
                // A connected texture takes precedence over the plain colour.
                var color = MaterialAssetProperty.MakeFromConnected(Properties["concrete_color"]);
                section.Add(color ?? new MaterialAssetColorProperty("Color", Properties["concrete_color"]));
                // The as-cast yields null when the property is not an integer property, and
                // ?.Value passes that null on as an int?, so GetNameForSealant then returns
                // "Unknown".
                var sealant = (Properties["concrete_sealant"] as IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetStringProperty("Sealant", GetNameForSealant(sealant)));
            } catch
            {
                // Any exception in the try ends up here. Rows added before the failure stay in the
                // section, so a failure while reading the sealant leaves the colour row followed
                // by this marker row.
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            // This runs after both the try path and the catch path, so the section is always
            // added, even when it holds only the marker row.
            AddSection(section);
        }

        string GetNameForSealant(int? sealant)
        {
            // The switch is on an int? with constant cases, so null and any code outside 0 to 2
            // fall through to "Unknown"; for example, a sealant of 3 gives "Unknown".
            switch (sealant)
            {
                case 0: return "None";
                case 1: return "Epoxy";
                case 2: return "Acrylic";
            }
            return "Unknown";
        }

        void PopulateFinishBumps()
        {
            var section = new MaterialAssetSection("Finish Bumps");
            try
            {
                var finish = (Properties["concrete_finish"] as IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetStringProperty("Type", GetNameForFinish(finish)));
                // Only the custom finish, 4, carries its own map and amount.
                if (finish == 4)
                {
                    section.Add(MaterialAssetProperty.MakeFromConnected(Properties["concrete_bump_map"]) ?? new MaterialAssetStringProperty("Image", "No image selected."));
                    section.Add(new MaterialAssetDoubleProperty("Amount", Properties["concrete_bump_amount"]) { Minimum = 0, Maximum = 2 });
                }
            } catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        string GetNameForFinish(int? finish)
        {
            switch (finish)
            {
                case 0: return "Straight Broom";
                case 1: return "Curved Broom";
                case 2: return "Smooth";
                case 3: return "Polished";
                case 4: return "Stamped/Custom";
            }
            return "Unknown";
        }

        void PopulateWeathering()
        {
            var section = new MaterialAssetSection("Weathering");
            try
            {
                var weathering = (Properties["concrete_brightmode"] as IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetStringProperty("Type", GetNameForWeathering(weathering)));
                // A weathering code of 2 is the one GetNameForWeathering names Custom. A null code
                // compares false here, so no image row is added for it.
                if (weathering == 2)
                {
                    // When MakeFromConnected returns null, a text row stands in, so the Custom
                    // case always shows an Image row.
                    section.Add(MaterialAssetProperty.MakeFromConnected(Properties["concrete_bm_map"]) ?? new MaterialAssetStringProperty("Image", "No image selected."));
                }
            } catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        string GetNameForWeathering(int? weathering)
        {
            switch (weathering)
            {
                case 0: return "None";
                case 1: return "Automatic";
                case 2: return "Custom";
            }
            return "Unknown";
        }
    }
}
