/*
 * Builds a single WallPaint section plus the inherited tint section for a wall paint appearance
 * asset. The color is shown directly. The finish and application integers are turned into names by
 * lookup switches, which return Unknown for missing or unlisted codes. A bare catch appends a Data
 * Unavailable row after any rows already added.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Appearance
{
    public class WallPaintAppearanceAsset : AppearanceAsset
    {
        public WallPaintAppearanceAsset(IAsset asset)
            : base(asset)
        {
        }
        
        protected override void PopulateSubclassSections()
        {
            PopulateWallPaint();
            PopulateTintSection();
        }

        void PopulateWallPaint()
        {
            var section = new MaterialAssetSection("WallPaint");
            try
            {
                section.Add(new MaterialAssetColorProperty("Color", Properties["wallpaint_color"]));
                // A missing or non-integer entry gives null, which no switch case matches, so it
                // shows as Unknown instead of failing.
                var finish = (Properties["wallpaint_finish"] as IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetStringProperty("Finish", GetNameForFinish(finish)));
                var application = (Properties["wallpaint_application"] as IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetStringProperty("Application", GetNameForApplication(application)));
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
                case 0: return "Flat/Matte";
                case 1: return "Eggshell";
                case 2: return "Platinum";
                case 3: return "Pearl";
                case 4: return "Semi-gloss";
                case 5: return "Gloss";
            }
            return "Unknown";
        }

        /// <summary>
        /// Codes run from 0 to 2: for example, 1 gives Brush and 3 gives Unknown.
        /// </summary>
        string GetNameForApplication(int? application)
        {
            switch (application)
            {
                case 0: return "Roller";
                case 1: return "Brush";
                case 2: return "Spray";
            }
            return "Unknown";
        }
    }
}
