/*
 * Turns a Prism layered appearance asset into display sections and logs progress through
 * MaterialParser.Log. The override adds Base Color, Base Highlights, Top Coat and Cutout in that
 * order. Base Highlights and Top Coat each nest two subsections, a relief pattern and advanced
 * controls, built from layered_* and surface_* keys respectively, so the base layer and top coat
 * are reported separately. Each section's reads sit in a try that appends Data Unavailable on
 * failure, except the cutout lookup, which runs before its try.
 */
using System;
using System.Linq;
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Appearance
{
    public class PrismLayeredAppearanceAsset : AppearanceAsset
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the PrismLayeredAppearanceAsset class.
        /// </summary>
        public PrismLayeredAppearanceAsset(IAsset asset) : base(asset) { }

        #endregion

        #region AppearanceAsset Overrides

        protected override void PopulateSubclassSections()
        {
            MaterialParser.Log("PrismLayeredAppearanceAsset start");
            PopulatePrismLayered();
            PopulateBaseHighlights();
            PopulateTopCoat();
            PopulateCutout();
            MaterialParser.Log("done");
        }

        #endregion

        #region Private Methods

        private void PopulatePrismLayered()
        {
            MaterialParser.Log("PopulatePrismLayered");

            var section = new MaterialAssetSection("Base Color");

            try
            {
                // When layered_diffuse has a connected texture, it is listed first and the plain
                // diffuse color is still added after it. When it returns null, only the color
                // appears.
                var baseColor = MaterialAssetProperty.MakeFromConnected(Properties["layered_diffuse"]);

                if (baseColor != null)
                {
                    section.Add(baseColor);
                }

                section.Add(new MaterialAssetColorProperty("Diffuse Color", Properties["layered_diffuse"]));
            }
            catch (Exception ex)
            {
                MaterialParser.Log(ex);
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }

            AddSection(section);
        }

        private void PopulateBaseHighlights()
        {
            MaterialParser.Log("PopulateBaseHighlights");

            var section = new MaterialAssetSection("Base Highlights");

            try
            {
                section.Add(new MaterialAssetColorProperty("Color", Properties["layered_bottom_f0"]));
                section.Add(new MaterialAssetDoubleProperty("Roughness", Properties["layered_roughness"]) { Minimum = 0.0, Maximum = 1.0 });
                // Weight reads layered_fraction and is bounded 0 to 1 like the other numeric
                // fields of this section.
                section.Add(new MaterialAssetDoubleProperty("Weight", Properties["layered_fraction"]) { Minimum = 0.0, Maximum = 1.0 });

                // The nested relief pattern section is built in full and then added to the outer
                // section as one entry. Because it is inside the outer try, a throw here,
                // including from the connected-property lookup, gives the outer section Data
                // Unavailable and skips the advanced controls.
                var bump = new MaterialAssetSection("Relief Pattern (Bump)");
                IAssetProperty normalMap = Properties["layered_normal"].GetAllConnectedProperties().FirstOrDefault();

                // This is false for no connection (null) and for a connected property that is not
                // an asset, so neither reads a texture.
                var normalMapExists = normalMap is IAsset;

                bump.Add(new MaterialAssetBoolProperty("Enabled", normalMapExists));

                if (normalMapExists)
                {
                    var texture = MaterialAssetProperty.MakeFromConnected(Properties["layered_normal"]);
                    bump.Add(texture ?? new MaterialAssetStringProperty("Image", "No image selected."));
                }

                section.Add(bump);

                // Reassigning the local bump only points it at a new object, so the subsection
                // already passed to section.Add is unaffected.
                bump = new MaterialAssetSection("Advanced Controls");
                bump.Add(new MaterialAssetDoubleProperty("Anisotropy", Properties["layered_anisotropy"]) { Minimum = 0.0, Maximum = 1.0 });
                bump.Add(new MaterialAssetDoubleProperty("Orientation", Properties["layered_rotation"]) { Minimum = 0.0F, Maximum = 180.0F });
                // Shape here comes from layered_ndf_type, while the top coat uses
                // surface_ndf_type.
                bump.Add(new MaterialAssetStringProperty("Shape", ShapeChoice("layered_ndf_type")));
                section.Add(bump);

            }
            catch (Exception ex)
            {
                MaterialParser.Log(ex);
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }

            AddSection(section);
        }

        private void PopulateTopCoat()
        {
            MaterialParser.Log("PopulateTopCoat");

            var section = new MaterialAssetSection("Top Coat");

            try
            {
                // Top coat reflectance is a single bounded number from layered_f0, whereas the
                // base highlight color comes from layered_bottom_f0.
                section.Add(new MaterialAssetDoubleProperty("Reflectance", Properties["layered_f0"]) { Minimum = 0.0F, Maximum = 1.0F });
                // Top coat roughness, normal map, anisotropy, rotation and shape all read
                // surface_* keys, the same keys the other Prism assets use for their surface.
                section.Add(new MaterialAssetDoubleProperty("Roughness", Properties["surface_roughness"]) { Minimum = 0.0, Maximum = 1.0 });

                var bump = new MaterialAssetSection("Relief Pattern (Bump)");
                IAssetProperty normalMap = Properties["surface_normal"].GetAllConnectedProperties().FirstOrDefault();

                var normalMapExists = normalMap is IAsset;

                bump.Add(new MaterialAssetBoolProperty("Enabled", normalMapExists));

                if (normalMapExists)
                {
                    var texture = MaterialAssetProperty.MakeFromConnected(Properties["surface_normal"]);
                    bump.Add(texture ?? new MaterialAssetStringProperty("Image", "No image selected."));
                }

                section.Add(bump);


                bump = new MaterialAssetSection("Advanced Controls");
                bump.Add(new MaterialAssetDoubleProperty("Anisotropy", Properties["surface_anisotropy"]) { Minimum = 0.0, Maximum = 1.0 });
                bump.Add(new MaterialAssetDoubleProperty("Orientation", Properties["surface_rotation"]) { Minimum = 0.0F, Maximum = 180.0F });
                // Only the top coat's advanced controls include a Color entry (surface_albedo);
                // the base highlight controls have none.
                bump.Add(new MaterialAssetColorProperty("Color", Properties["surface_albedo"]));
                bump.Add(new MaterialAssetStringProperty("Shape", ShapeChoice("surface_ndf_type")));
                section.Add(bump);
            }
            catch (Exception ex)
            {
                MaterialParser.Log(ex);
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }

            AddSection(section);
        }

        private void PopulateCutout()
        {
            MaterialParser.Log("PopulateCutout");

            var section = new MaterialAssetSection("Cutout");

            // Unlike the nested bump lookups, this one runs outside any try, so an exception here
            // leaves the method before AddSection is reached.
            IAssetProperty cutoutMap = Properties["surface_cutout"].GetAllConnectedProperties().FirstOrDefault();

            var cutoutMapExists = cutoutMap is IAsset;

            section.Add(new MaterialAssetBoolProperty("Enabled", cutoutMapExists));

            // The texture is read only when a connected asset exists, and a null from
            // MakeFromConnected is shown as No image selected.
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

        /// <summary>
        /// Logs the selector and then maps its integer value: 0 gives Short Falloff and 1 gives
        /// Long Falloff. Null or any other code gives Unknown.
        /// </summary>
        private string ShapeChoice(string selector)
        {
            MaterialParser.Log("Shape Choice " + selector);
            var prop = Properties[selector] as IAssetPropertyInteger;
            switch(prop?.Value)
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
