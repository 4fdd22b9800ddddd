/*
 * Turns a Prism opaque appearance asset into display sections and logs progress via
 * MaterialParser.Log. The override adds Parameters, Translucency, Emissivity, Relief Pattern
 * (Bump), Cutout and Advanced Highlight Controls in that order. Boolean flags gate Translucency
 * and Emissivity, and the existence of a connected asset gates relief pattern and cutout. A gated
 * section that is off carries only its Enabled entry. Reads that fail inside a try add a Data
 * Unavailable entry, and the section is still added.
 */
using System;
using System.Linq;
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Appearance
{
    public class PrismOpaqueAppearanceAsset : AppearanceAsset
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the PrismOpaqueAppearanceAsset class.
        /// </summary>
        public PrismOpaqueAppearanceAsset(IAsset asset) : base(asset) { }

        #endregion

        #region AppearanceAsset Overrides

        protected override void PopulateSubclassSections()
        {
            MaterialParser.Log("PrismOpaqueAppearanceAsset start");
            PopulatePrismOpaque();
            PopulateTranslucency();
            PopulateEmissivity();
            PopulateReliefPattern();
            PopulateCutout();
            PopulateAdvancedHighlightControls();
            MaterialParser.Log("done");
        }

        #endregion

        #region Private Methods

        private void PopulatePrismOpaque()
        {
            MaterialParser.Log("PopulatePrismOpaque");

            var section = new MaterialAssetSection("Parameters");

            try
            {
                // The connected-texture result for opaque_albedo is added directly, followed by
                // the plain color on the same key.
                section.Add(MaterialAssetProperty.MakeFromConnected(Properties["opaque_albedo"]));
                section.Add(new MaterialAssetColorProperty("Color", Properties["opaque_albedo"]));
                // Reflectance is bounded 0 to 0.08, a much narrower range than the 0 to 1 used for
                // roughness.
                section.Add(new MaterialAssetDoubleProperty("Reflectance", Properties["opaque_f0"]) { Minimum = 0.0, Maximum = 0.08 });
                section.Add(new MaterialAssetDoubleProperty("Roughness", Properties["surface_roughness"]) { Minimum = 0.0, Maximum = 1.0 });
            }
            catch (Exception ex)
            {
                MaterialParser.Log(ex);
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }

            AddSection(section);
        }

        private void PopulateTranslucency()
        {
            MaterialParser.Log("PopulateTranslucency");

            var section = new MaterialAssetSection("Translucency");

            // The flag is read from opaque_translucency into a local named emission. A missing or
            // non-boolean property gives null, which ?? false turns into a disabled section.
            bool emission = (Properties["opaque_translucency"] as IAssetPropertyBoolean)?.Value ?? false;
            section.Add(new MaterialAssetBoolProperty("Enabled", emission));
            if (emission) {
                try
                {
                    // Depth reads opaque_mfp with bounds 0 to 10, and Weight is read as a color
                    // from opaque_mfp_modifier. A throw on Weight keeps Depth and appends Data
                    // Unavailable.
                    section.Add(new MaterialAssetDoubleProperty("Depth", Properties["opaque_mfp"]) { Minimum = 0.0, Maximum = 10.0 });
                    section.Add(new MaterialAssetColorProperty("Weight", Properties["opaque_mfp_modifier"]));
                }
                catch (Exception ex)
                {
                    MaterialParser.Log(ex);
                    section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
                }
            }

            AddSection(section);
        }

        private void PopulateEmissivity()
        {
            MaterialParser.Log("PopulateEmissivity");

            var section = new MaterialAssetSection("Emissivity");

            // The local named translucency holds the opaque_emission flag. As above, anything but
            // a true boolean property leaves the section disabled.
            bool translucency = (Properties["opaque_emission"] as IAssetPropertyBoolean)?.Value ?? false;
            section.Add(new MaterialAssetBoolProperty("Enabled", translucency));
            if (translucency)
            {
                try
                {
                    // Luminance allows 0 to 1000000. A throw on the filter color keeps Luminance
                    // and appends Data Unavailable.
                    section.Add(new MaterialAssetDoubleProperty("Luminance", Properties["opaque_luminance"]) { Minimum = 0.0, Maximum = 1000000 });
                    section.Add(new MaterialAssetColorProperty("Filter Color", Properties["opaque_luminance_modifier"]));
                }
                catch (Exception ex)
                {
                    MaterialParser.Log(ex);
                    section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
                }
            }

            AddSection(section);
        }

        private void PopulateReliefPattern()
        {
            MaterialParser.Log("PopulateReliefPattern");

            var section = new MaterialAssetSection("Relief Pattern (Bump)");

            // Only the first connected property is checked, and is IAsset is false for null, so no
            // connection means Enabled false and no texture read. This lookup is outside the try.
            IAssetProperty normalMap = Properties["surface_normal"].GetAllConnectedProperties().FirstOrDefault();
            MaterialParser.Log("PopulateReliefPattern surface_normal connected name " + normalMap?.Name);
            var normalMapExists = normalMap is IAsset;

            section.Add(new MaterialAssetBoolProperty("Enabled", normalMapExists));

            if (normalMapExists)
            {
                try
                {
                    // A null from MakeFromConnected is replaced by a No image selected text entry,
                    // so the enabled section gets a second entry whether or not a texture is
                    // found.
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

            // The cutout lookup sits before the try, so the Data Unavailable fallback covers only
            // the texture read.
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
                // Orientation is bounded 0 to 180, and Color comes from surface_albedo.
                section.Add(new MaterialAssetDoubleProperty("Orientation", Properties["surface_rotation"]) { Minimum = 0.0F, Maximum = 180.0F });
                section.Add(new MaterialAssetColorProperty("Color", Properties["surface_albedo"]));
                // ShapeChoice runs inside this try, so an exception from its property read also
                // yields Data Unavailable.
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
        /// Maps the integer at selector: 0 gives Short Falloff and 1 gives Long Falloff. A null
        /// prop or any other code gives Unknown.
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
