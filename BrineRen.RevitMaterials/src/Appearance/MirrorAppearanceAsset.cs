/*
 * Describes a mirror appearance asset as display sections. The PopulateSubclassSections override
 * adds a Mirror section holding the tint color, then the inherited tint section from
 * PopulateTintSection.
 */
using BrineRen.RevitCommon;
using BrineRen.RevitMaterials.Materials.Appearance;

namespace BrineRen.RevitMaterials.Materials.Appearance
{
    public class MirrorAppearanceAsset : AppearanceAsset
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the MirrorAppearanceAsset class.
        /// </summary>
        public MirrorAppearanceAsset(IAsset asset) : base(asset) { }

        #endregion

        #region AppearanceAsset Overrides

        protected override void PopulateSubclassSections()
        {
            PopulateMirror();
            PopulateTintSection();
        }

        #endregion

        #region Private Methods

        private void PopulateMirror()
        {

            var section = new MaterialAssetSection("Mirror");

            // If reading mirror_tintcolor or building the color property throws, the section gets
            // a single Data Unavailable entry instead and is still added.
            try
            {
                section.Add(new MaterialAssetColorProperty("Color", Properties["mirror_tintcolor"]));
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
