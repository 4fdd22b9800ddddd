/*
 * Builds the display sections for a transparent prism-style appearance asset. It reads named
 * entries from the inherited Properties lookup and wraps each one as a labelled, typed row.
 * PopulateSubclassSections adds four sections in a fixed order: parameters, relief pattern, cutout
 * and highlight controls. Each section is built and then passed to AddSection. A failure inside a
 * section's try block is logged and marked with a Data Unavailable row, and the remaining sections
 * are still built. IorChoice and ShapeChoice turn raw double and integer values into readable
 * names.
 */
using System;
using System.Linq;
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Appearance
{
    public class PrismTransparentAppearanceAsset : AppearanceAsset
    {
        public PrismTransparentAppearanceAsset(BrineRen.RevitCommon.IAsset asset)
            : base(asset)
        { }

        /// <summary>
        /// Each Populate method creates and adds its own section, so reordering these calls
        /// reorders the sections in the output.
        /// </summary>
        protected override void PopulateSubclassSections()
        {
            MaterialParser.Log("PrismTransparentAppearanceAsset start");
            PopulatePrismTransparent();
            PopulateReliefPattern();
            PopulateCutout();
            PopulateAdvancedHighlightControls();
            MaterialParser.Log("done");
        }

        void PopulatePrismTransparent()
        {
            MaterialParser.Log("PopulatePrismTransparent");

            var section = new MaterialAssetSection("Parameters");
            try
            {
                section.Add(new MaterialAssetColorProperty("Color", Properties["transparent_color"]));

                section.Add(new MaterialAssetDistanceProperty("Absorption Distance", Properties["transparent_distance"]));
                // The as-cast yields null when the entry is not a double property. Both
                // index-of-refraction rows are then left out instead of failing the section.
                var iorProp = Properties["transparent_ior"] as IAssetPropertyDouble;
                if (iorProp != null)
                {
                    // The same value is shown twice: as a named choice from IorChoice and as the
                    // raw number with a 1.0 to 2.5 range.
                    section.Add(new MaterialAssetStringProperty("Index of Refraction (choice)", IorChoice(iorProp.Value)));
                    section.Add(new MaterialAssetDoubleProperty("Index of Refraction", iorProp.Value) { Minimum = 1.0, Maximum = 2.5 });
                }
                section.Add(new MaterialAssetDoubleProperty("Roughness", Properties["surface_roughness"]) { Minimum = 0, Maximum = 1 });
            }
            catch (Exception e)
            {
                // Rows added before the failing one stay in the section, and the marker row is
                // appended after them.
                MaterialParser.Log(e);
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        void PopulateReliefPattern()
        {
            MaterialParser.Log("PopulateReliefPattern");

            var section = new MaterialAssetSection("Relief Pattern (Bump)");

            // This lookup sits outside the try, so anything it throws leaves this method and skips
            // the later Populate calls. FirstOrDefault gives null when nothing is connected, and
            // the is-test below then reads false.
            var prop = Properties["surface_normal"].GetAllConnectedProperties().FirstOrDefault();
            MaterialParser.Log("PopulateReliefPattern surface_normal connected name " + prop?.Name); 
            bool enabled = prop is IAsset;
            section.Add(new MaterialAssetBoolProperty("Enabled", enabled));
            if (enabled)
            {
                try
                {
                    // A null result from MakeFromConnected is replaced by a placeholder row, so an
                    // enabled section still shows an image entry.
                    var maProp = MaterialAssetProperty.MakeFromConnected(Properties["surface_normal"]);
                    section.Add(maProp ?? new MaterialAssetStringProperty("Image", "No image selected."));
                }
                catch (Exception e)
                {
                    MaterialParser.Log(e);
                    section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
                }
            }
            AddSection(section);
        }

        void PopulateCutout()
        {
            MaterialParser.Log("PopulateCutout");

            var section = new MaterialAssetSection("Cutout");

            // Same pattern as the relief pattern: only a connected IAsset counts as enabled, and
            // this lookup also sits outside the try.
            var prop = Properties["surface_cutout"].GetAllConnectedProperties().FirstOrDefault();
            bool enabled = prop is IAsset;
            section.Add(new MaterialAssetBoolProperty("Enabled", enabled));
            if (enabled)
            {
                try
                {
                    var maProp = MaterialAssetProperty.MakeFromConnected(Properties["surface_cutout"]);
                    section.Add(maProp ?? new MaterialAssetStringProperty("Image", "No image selected."));
                }
                catch (Exception e)
                {
                    MaterialParser.Log(e);
                    section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
                }
            }
            AddSection(section);
        }

        void PopulateAdvancedHighlightControls()
        {
            MaterialParser.Log("PopulateAdvancedHighlightControls");
            var section = new MaterialAssetSection("Advanced Highlight Controls");

            try
            {
                section.Add(new MaterialAssetDoubleProperty("Anisotropy", Properties["surface_anisotropy"]) { Minimum = 0, Maximum = 1 });
                section.Add(new MaterialAssetDoubleProperty("Orientation", Properties["surface_rotation"]) { Minimum = 0, Maximum = 180 });
                section.Add(new MaterialAssetColorProperty("Color", Properties["surface_albedo"]));
                // ShapeChoice takes the property key rather than a value and does its own lookup.
                section.Add(new MaterialAssetStringProperty("Shape", ShapeChoice("surface_ndf_type")));
            }
            catch (Exception e)
            {
                MaterialParser.Log(e);
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        /// <summary>
        /// Checks run in order and return at the first value within 0.01, so 1.335 gives "Water"
        /// and 1.7 gives "Quartz".
        /// </summary>
        string IorChoice(double ior)
        {
            MaterialParser.Log($"IORChoice {ior}");

            // A value that matches none of the targets returns Custom, for example 1.52, which is
            // 0.02 from 1.5.
            if (Near(ior, 1.0)) return "Air";
            if (Near(ior, 1.33)) return "Water";
            if (Near(ior, 1.36)) return "Alcohol";
            if (Near(ior, 1.7)) return "Quartz";
            if (Near(ior, 1.5)) return "Glass";
            if (Near(ior, 2.4)) return "Diamond";
            return "Custom";
        }

        string ShapeChoice(string selector)
        {
            MaterialParser.Log("Shape Choice " + selector);

            // A missing or non-integer entry makes the switch value null. Null matches neither
            // case and falls through to Unknown.
            switch ((Properties[selector] as IAssetPropertyInteger)?.Value)
            {
                case 0: return "Short Falloff";
                case 1: return "Long Falloff";
            }
            return "Unknown";
        }

        /// <summary>
        /// The test is strict: a difference of exactly 0.01 does not count as near.
        /// </summary>
        static bool Near(double v1, double v2) => Math.Abs(v1 - v2) < 0.01;
    }
}
