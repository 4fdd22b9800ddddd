/*
 * Turns a Prism glazing appearance asset into display sections and logs progress through
 * MaterialParser.Log. The override adds Parameters (roughness), Glazing, Relief Pattern (Bump),
 * Cutout and Advanced Highlight Controls in that order, each built and added by its own helper.
 * Value sections wrap their reads in a try and swap in a Data Unavailable entry on failure. The
 * bump and cutout sections first test whether a connected asset exists and read its texture only
 * then.
 */
using System;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitMaterials.Materials.Appearance;

namespace BrineRen.RevitMaterials.Materials.Appearance
{
    public class PrismGlazingAppearanceAsset : AppearanceAsset
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the PrismGlazingAppearanceAsset class.
        /// </summary>
        public PrismGlazingAppearanceAsset(IAsset asset) : base(asset) { }

        #endregion

        #region AppearanceAsset Overrides

        protected override void PopulateSubclassSections()
        {
            // An exception that leaves any helper skips the done line, so the log shows where
            // population stopped.
            MaterialParser.Log("PrismGlazingAppearanceAsset start");
            PopulatePrismGlazing();
            PopulateGlazing();
            PopulateReliefPattern();
            PopulateCutout();
            PopulateAdvancedHighlightControls();
            MaterialParser.Log("done");
        }

        #endregion

        #region Private Methods

        private void PopulatePrismGlazing()
        {
            MaterialParser.Log("PopulatePrismGlazing");

            var section = new MaterialAssetSection("Parameters");

            try
            {
                // Bounds 0 to 1 are attached to the roughness property. The catch logs the
                // exception before adding the Data Unavailable entry.
                section.Add(new MaterialAssetDoubleProperty("Roughness", Properties["surface_roughness"]) { Minimum = 0.0, Maximum = 1.0 });
            }
            catch (Exception ex)
            {
                MaterialParser.Log(ex);
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }

            AddSection(section);
        }

        private void PopulateGlazing()
        {
            MaterialParser.Log("PopulateGlazing");

            var section = new MaterialAssetSection("Glazing");

            try { 
                // The four reads share one try. A failure on glazing_f0, for example, keeps
                // Transmissive Color and Transmissive Roughness, appends Data Unavailable and
                // skips Backface Culling.
                section.Add(new MaterialAssetColorProperty("Transmissive Color", Properties["glazing_transmission_color"]));
                section.Add(new MaterialAssetDoubleProperty("Transmissive Roughness", Properties["glazing_transmission_roughness"]) { Minimum = 0.0, Maximum = 1.0 });
                section.Add(new MaterialAssetColorProperty("Reflective Color", Properties["glazing_f0"]));
                section.Add(new MaterialAssetBoolProperty("Backface Culling", Properties["glazing_backface_culling"]));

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

            // Only the first connected property is examined, and FirstOrDefault gives null when
            // nothing is connected, which the ?. in the log line tolerates. This lookup sits
            // outside the try, so an exception from it leaves the method without adding the
            // section.
            IAssetProperty normalMap = Properties["surface_normal"].GetAllConnectedProperties().FirstOrDefault();
            MaterialParser.Log("PopulateReliefPattern surface_normal connected name " + normalMap?.Name);
            // The is-test is false both for null and for a connected property that is not an
            // asset. In both cases Enabled is false and no texture is read.
            var normalMapExists = normalMap is IAsset;

            section.Add(new MaterialAssetBoolProperty("Enabled", normalMapExists));

            if (normalMapExists)
            {
                try
                {
                    var texture = MaterialAssetProperty.MakeFromConnected(Properties["surface_normal"]);
                    // MakeFromConnected may return null, in which case a No image selected text
                    // entry stands in for the texture.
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

            // Applies the same existence test as the relief pattern to surface_cutout, without
            // logging the connected name.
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
                // Orientation is bounded 0 to 180, unlike the 0 to 1 bounds of the other numeric
                // fields here.
                section.Add(new MaterialAssetDoubleProperty("Orientation", Properties["surface_rotation"]) { Minimum = 0.0F, Maximum = 180.0F });
                section.Add(new MaterialAssetColorProperty("Color", Properties["surface_albedo"]));
                // ShapeChoice reads surface_ndf_type inside this try, so a throw from it also ends
                // in Data Unavailable.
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
        /// Maps the integer property named by selector to a falloff label: 0 gives Short Falloff
        /// and 1 gives Long Falloff. A non-integer property makes prop null, so prop?.Value is null
        /// and the default returns Unknown, as it does for any other code such as 2.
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
