/*
 * Turns a Prism metal appearance asset into display sections and logs each step with
 * MaterialParser.Log. The override adds Parameters (color and roughness), Relief Pattern (Bump),
 * Cutout and Advanced Highlight Controls in that order. Texture-backed sections first test for a
 * connected asset and build the texture entry only then, falling back to a text entry when no
 * texture comes back. Value sections replace failed reads with a Data Unavailable entry.
 */
using System;
using System.Linq;
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Appearance
{
    public class PrismMetalAppearanceAsset : AppearanceAsset
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the PrismMetalAppearanceAsset class.
        /// </summary>
        public PrismMetalAppearanceAsset(IAsset asset) : base(asset) { }

        #endregion

        #region AppearanceAsset Overrides

        protected override void PopulateSubclassSections()
        {
            MaterialParser.Log("PrismMetalAppearanceAsset start");
            PopulatePrismMetal();
            PopulateReliefPattern();
            PopulateCutout();
            PopulateAdvancedHighlightControls();
            MaterialParser.Log("done");
        }

        #endregion

        #region Private Methods

        private void PopulatePrismMetal()
        {
            MaterialParser.Log("PopulatePrismMetal");

            var section = new MaterialAssetSection("Parameters");

            try
            {
                // metal_f0 is read twice. The first read looks for a connected texture, which is
                // listed only when not null; the second adds the plain color after it.
                var baseColor = MaterialAssetProperty.MakeFromConnected(Properties["metal_f0"]);

                if (baseColor != null)
                {
                    section.Add(baseColor);
                }

                section.Add(new MaterialAssetColorProperty("Color", Properties["metal_f0"]));
                // Roughness comes from the surface_roughness key, bounded 0 to 1.
                section.Add(new MaterialAssetDoubleProperty("Roughness", Properties["surface_roughness"]) { Minimum = 0.0, Maximum = 1.0 });
            }
            catch (Exception ex)
            {
                MaterialParser.Log(ex);
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }

            AddSection(section);
        }

        private void PopulateReliefPattern()
        {
            MaterialParser.Log("PopulateReliefPattern");

            var section = new MaterialAssetSection("Relief Pattern (Bump)");

            // FirstOrDefault yields null when nothing is connected. The log line uses ?.Name, so
            // it prints an empty name then, and the is-test below turns null into Enabled false.
            IAssetProperty normalMap = Properties["surface_normal"].GetAllConnectedProperties().FirstOrDefault();
            MaterialParser.Log("PopulateReliefPattern surface_normal connected name " + normalMap?.Name);
            var normalMapExists = normalMap is IAsset;

            section.Add(new MaterialAssetBoolProperty("Enabled", normalMapExists));

            // The texture entry is built only with an asset connected, so a disabled section holds
            // just the Enabled flag.
            if (normalMapExists)
            {
                try
                {
                    // A null from MakeFromConnected becomes a No image selected entry; a throw is
                    // logged and becomes Data Unavailable.
                    var texture = MaterialAssetProperty.MakeFromConnected(Properties["surface_normal"]);
                    section.Add(texture ?? new MaterialAssetStringProperty("Image", "No image selected."));
                }
                catch (Exception ex)
                {
                    MaterialParser.Log(ex);
                    section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
                }
            }

            AddSection(section);
        }

        private void PopulateCutout()
        {
            MaterialParser.Log("PopulateCutout");

            var section = new MaterialAssetSection("Cutout");

            // Applies the same test as the relief pattern to surface_cutout. This lookup precedes
            // the try, so an exception from it is not turned into Data Unavailable.
            IAssetProperty cutoutMap = Properties["surface_cutout"].GetAllConnectedProperties().FirstOrDefault();

            var cutoutMapExists = cutoutMap is IAsset;

            section.Add(new MaterialAssetBoolProperty("Enabled", cutoutMapExists));

            if (cutoutMapExists)
            {
                try
                {
                    var texture = MaterialAssetProperty.MakeFromConnected(Properties["surface_cutout"]);
                    section.Add(texture ?? new MaterialAssetStringProperty("Image", "No image selected."));
                }
                catch (Exception ex)
                {
                    MaterialParser.Log(ex);
                    section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
                }
            }

            AddSection(section);

        }

        private void PopulateAdvancedHighlightControls()
        {
            MaterialParser.Log("PopulateAdvancedHighlightControls");

            var section = new MaterialAssetSection("Advanced Highlight Controls");

            try
            {
                section.Add(new MaterialAssetDoubleProperty("Anisotropy", Properties["surface_anisotropy"]) { Minimum = 0.0, Maximum = 1.0 });
                // Orientation allows 0 to 180, while Anisotropy stays within 0 to 1.
                section.Add(new MaterialAssetDoubleProperty("Orientation", Properties["surface_rotation"]) { Minimum = 0.0F, Maximum = 180.0F });
                section.Add(new MaterialAssetColorProperty("Color", Properties["surface_albedo"]));
                section.Add(new MaterialAssetStringProperty("Shape", ShapeChoice("surface_ndf_type")));
            }
            catch (Exception ex)
            {
                MaterialParser.Log(ex);
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }

            AddSection(section);
        }

        /// <summary>
        /// For example, surface_ndf_type = 1 returns Long Falloff, while a value of 2 or a property
        /// that is not an integer returns Unknown.
        /// </summary>
        private string ShapeChoice(string selector)
        {
            MaterialParser.Log("Shape Choice " + selector);
            var prop = Properties[selector] as IAssetPropertyInteger;
            switch (prop?.Value)
            {
                case 0:
                    return "Short Falloff";
                case 1:
                    return "Long Falloff";
                default:
                    return "Unknown";
            }
        }


        #endregion
    }
}
