/*
 * Builds the display sections for a stone appearance asset, in order: stone, finish bumps, relief
 * pattern and the inherited tint section. Each section reads integer codes from Properties and
 * converts them to names with GetNameForApplication or GetNameForBumpType. Dependent rows are
 * included only when the code turns them on. A bare catch in each section appends a Data
 * Unavailable row after whatever rows were already added.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Appearance
{
    public class StoneAppearanceAsset : AppearanceAsset
    {
        public StoneAppearanceAsset(BrineRen.RevitCommon.IAsset asset)
            : base(asset)
        {
        }

        protected override void PopulateSubclassSections()
        {
            PopulateStone();
            PopulateFinishBumps();
            PopulateReliefPattern();
            PopulateTintSection();
        }

        void PopulateStone()
        {
            var section = new MaterialAssetSection("Stone");
            try
            {
                // The color row is built by MakeFromConnected from whatever is connected to
                // stone_color, with no placeholder substituted.
                section.Add(MaterialAssetProperty.MakeFromConnected(Properties["stone_color"]));
                var application = (Properties["stone_application"] as IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetStringProperty("Finish", GetNameForApplication(application)));
            } catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        string GetNameForApplication(int? application)
        {
            switch (application)
            {
                case 0: return "Polished";
                case 1: return "Glossy";
                case 2: return "Unfinished";
            }
            return "Unknown";
        }

        void PopulateFinishBumps()
        {
            var section = new MaterialAssetSection("Finish Bumps");
            try
            {
                var bumpType = (Properties["stone_bump"] as IAssetPropertyInteger)?.Value;
                // A null code makes bumpType > 0 false, so a missing entry shows Enabled as false
                // and adds no further rows. The Type, image and Amount rows appear only for codes
                // above 0.
                section.Add(new MaterialAssetBoolProperty("Enabled", bumpType > 0));
                if (bumpType > 0)
                {
                    section.Add(new MaterialAssetStringProperty("Type", GetNameForBumpType(bumpType)));
                    // Code 4 is the one GetNameForBumpType calls Custom, and only it adds the bump
                    // map row.
                    if (bumpType == 4)
                    {
                        section.Add(MaterialAssetProperty.MakeFromConnected(Properties["stone_bump_map"]));
                    }
                    section.Add(new MaterialAssetDoubleProperty("Amount", Properties["stone_bump_amount"]) { Minimum = 0, Maximum = 1});
                }
            } catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        string GetNameForBumpType(int? bumpType)
        {
            switch (bumpType)
            {
                case 0: return "None";
                case 1: return "Polished Granite";
                case 2: return "Stone Wall";
                case 3: return "Glossy Marble";
                case 4: return "Custom";
            }
            return "Unknown";
        }

        void PopulateReliefPattern()
        {
            var section = new MaterialAssetSection("Relief Pattern");
            try
            {
                // Comparing a null value with > 0 gives false. That makes pattern a plain bool,
                // false when the entry is missing or not an integer.
                var pattern = (Properties["stone_pattern"] as IAssetPropertyInteger)?.Value > 0;
                section.Add(new MaterialAssetBoolProperty("Enabled", pattern));
                if (pattern)
                {
                    section.Add(MaterialAssetProperty.MakeFromConnected(Properties["stone_pattern_map"]));
                    // Amount here ranges from 0 to 2, compared with 0 to 1 for the finish bumps.
                    section.Add(new MaterialAssetDoubleProperty("Amount", Properties["stone_pattern_amount"]) { Minimum = 0, Maximum = 2});
                }
            } catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }
    }
}
