/*
 * Turns a plastic or vinyl appearance asset into display sections. The override adds, in order, a
 * Plastic section (type, color, finish), Finish Bumps, Relief Pattern and the inherited tint
 * section. Two switch helpers map the asset's integer codes to readable names. Each section whose
 * reads throw gets a Data Unavailable entry and is still added.
 */
using System;
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Appearance
{
    public class PlasticAppearanceAsset : AppearanceAsset
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the PlasticAppearanceAsset class.
        /// </summary>
        public PlasticAppearanceAsset(IAsset asset) : base(asset) { }

        #endregion

        #region AppearanceAsset Overrides

        protected override void PopulateSubclassSections()
        {
            PopulatePlastic();
            PopulateFinishBumps();
            PopulateReliefPattern();
            PopulateTintSection();
        }

        #endregion

        #region Private Methods

        private void PopulatePlastic()
        {

            var section = new MaterialAssetSection("Plastic");

            try
            {
                // The as-cast yields null when the property is not an integer property, and ?.
                // keeps that null, so GetNameForPlasticType then reports Unknown.
                var type = (Properties["plasticvinyl_type"] as IAssetPropertyInteger)?.Value;

                section.Add(new MaterialAssetStringProperty("Type", GetNameForPlasticType(type)));

                // When MakeFromConnected returns a connected texture, it takes the place of the
                // plain color. When it returns null, the ?? on the next line falls back to a color
                // property on the same key.
                MaterialAssetProperty baseColor = MaterialAssetProperty.MakeFromConnected(Properties["plasticvinyl_color"]);
                section.Add(baseColor ?? new MaterialAssetColorProperty("Color", Properties["plasticvinyl_color"]));

                var application = (Properties["plasticvinyl_application"] as IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetStringProperty("Finish", GetNameForFinish(application)));

            }
            catch
            {
                // Entries added before the throw stay in the section. For example, a failure on
                // the color read leaves Type followed by Data Unavailable.
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }

            AddSection(section);
        }

        /// <summary>
        /// Maps the plastic type code: 0, 1 and 2 get names, and null or any other value, such as
        /// 3, gives Unknown.
        /// </summary>
        private string GetNameForPlasticType(int? type)
        {
            switch (type)
            {
                case 0: return "Plastic (Solid)";
                case 1: return "Plastic (Transparent)";
                case 2: return "Vinyl";
                default: return "Unknown";
            }
        }

        /// <summary>
        /// Uses the same scheme as GetNameForPlasticType. A missing or non-integer application
        /// property arrives as null and lands in default.
        /// </summary>
        private string GetNameForFinish(int? application)
        {
            switch (application)
            {
                case 0: return "Polished";
                case 1: return "Glossy";
                case 2: return "Matte";
                default: return "Unknown";
            }
        }

        /// <summary>
        /// Builds the Finish Bumps section from the plasticvinyl_bump code. Only a positive code
        /// adds the map and amount entries.
        /// </summary>
        private void PopulateFinishBumps()
        {
            var section = new MaterialAssetSection("Finish Bumps");

            try
            {
                var bumpType = (Properties["plasticvinyl_bump"] as IAssetPropertyInteger)?.Value;

                // This is a lifted comparison: a null bumpType makes bumpType > 0 false, so a
                // missing or non-integer bump code shows as disabled. Any positive code, such as 1
                // or 2, enables it.
                section.Add(new MaterialAssetBoolProperty("Enabled", bumpType > 0));

                // The map and the Amount, bounded 0 to 1, are read only when enabled. A throw in
                // either appends Data Unavailable after the Enabled entry.
                if (bumpType > 0)
                {
                    //bump map
                    section.Add(MaterialAssetProperty.MakeFromConnected(Properties["plasticvinyl_bump_map"]));

                    //amount
                    section.Add(new MaterialAssetDoubleProperty("Amount", Properties["plasticvinyl_bump_amount"]) { Minimum = 0, Maximum = 1 });
                }

            }
            catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }

            AddSection(section);
        }

        private void PopulateReliefPattern()
        {
            var section = new MaterialAssetSection("Relief Pattern");

            try
            {
                var patternType = (Properties["plasticvinyl_pattern"] as IAssetPropertyInteger)?.Value;

                section.Add(new MaterialAssetBoolProperty("Enabled", patternType > 0));

                // When patternType is positive, the pattern map and an Amount bounded 0 to 2 are
                // added. This is twice the 0 to 1 range of the finish bump amount above.
                if (patternType > 0)
                {
                    //pattern map
                    section.Add(MaterialAssetProperty.MakeFromConnected(Properties["plasticvinyl_pattern_map"]));

                    //amount
                    section.Add(new MaterialAssetDoubleProperty("Amount", Properties["plasticvinyl_pattern_amount"]) { Minimum = 0, Maximum = 2 });
                }

            }
            catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }

            AddSection(section);
        }


        #endregion
    }
}
