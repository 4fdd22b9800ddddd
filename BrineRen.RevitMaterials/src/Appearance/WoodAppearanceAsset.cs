/*
 * Builds the display sections for a wood appearance asset, in order: wood, relief pattern and the
 * inherited tint section. Integer codes read from Properties select names through the GetNameFor
 * helpers. The same codes decide which dependent rows are added, such as the stain color and the
 * imperfections shader. Each section has a bare catch that appends a Data Unavailable row after
 * the rows already added.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Appearance
{
    public class WoodAppearanceAsset : AppearanceAsset
    {
        public WoodAppearanceAsset(IAsset asset)
            : base(asset)
        {
        }

        protected override void PopulateSubclassSections()
        {
            PopulateWood();
            PopulateReliefPattern();
            PopulateTintSection();
        }

        void PopulateWood()
        {
            var section = new MaterialAssetSection("Wood"); 
            try
            {
                // The wood color row is built by MakeFromConnected from whatever is connected to
                // hardwood_color.
                section.Add(MaterialAssetProperty.MakeFromConnected(Properties["hardwood_color"]));

                var tintEnabled = (Properties["hardwood_tint_enabled"] as IAssetPropertyInteger)?.Value;
                // A null or zero code makes tintEnabled > 0 false, so Stain shows false and no
                // stain color row is added. Any positive code counts as on.
                section.Add(new MaterialAssetBoolProperty("Stain", tintEnabled > 0));
                if (tintEnabled > 0)
                {
                    section.Add(new MaterialAssetColorProperty("Stain Color", Properties["hardwood_tint_color"]));
                }
               var finish = (Properties["hardwood_finish"] as IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetStringProperty("Finish", GetNameForFinishType(finish)));
                
               var application = (Properties["hardwood_application"] as IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetStringProperty("Used For", GetNameForApplication(application)));
            } catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        string GetNameForFinishType(int? finishType)
        {
            // Coalescing to -1 makes a null finish miss every case. This gives the same Unknown
            // result the other helpers reach by switching on the nullable directly.
            switch (finishType ?? -1)
            {
                case 0: return "Glossy Varnish";
                case 1: return "Semi-gloss Varnish";
                case 2: return "Satin Varnish";
                case 3: return "Unfinished";
            }
            return "Unknown";
        }

        string GetNameForApplication(int? application)
        {
            switch (application)
            {
                case 0: return "Flooring";
                case 1: return "Furniture";
            }
            return "Unknown";
        }

        void PopulateReliefPattern()
        {
            var section = new MaterialAssetSection("Relief Pattern");
            try
            {
                var reliefType = (Properties["hardwood_imperfections"] as IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetBoolProperty("Enabled", reliefType > 0));
                // Type is added even when Enabled is false, so code 0 shows Type as None.
                section.Add(new MaterialAssetStringProperty("Type", GetNameForReliefType(reliefType)));
                // Code 2, named Custom, is the only one that adds the shader row.
                if (reliefType == 2)
                {
                    section.Add(MaterialAssetProperty.MakeFromConnected(Properties["hardwood_imperfections_shader"]));
                }
                // Amount allows negative values, from -10 to 10, unlike the non-negative ranges
                // used elsewhere.
                section.Add(new MaterialAssetDoubleProperty("Amount", Properties["hardwood_imperfections_amount"]) { Minimum = -10, Maximum = 10});
            } catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        string GetNameForReliefType(int? reliefType)
        {
            switch (reliefType)
            {
                case 0: return "None";
                case 1: return "Based on Wood Grain";
                case 2: return "Custom";
            }
            return "Unknown";
        }
    }
}
