/*
 * Checks FillPatternParser against the "Diagonal" and "Solid" fill patterns of a StandIn document.
 * For the hatch, the JSON description must carry the name, the target, the solid flag, and the
 * first grid's angle and offset, and the preview bitmap must show lines. For the solid fill, the
 * preview must show black. Each test class instance creates its own StandIn.
 */
using System;
using System.Drawing;
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using Newtonsoft.Json.Linq;
using Xunit;
using Color = System.Drawing.Color;

namespace BrineRen.RevitMaterials.Tests
{
    /// <summary>Fill pattern description (the toolbar's fill pattern export) on the Revit stand-in.</summary>
    public class FillPatternParserTests
    {
        private readonly StandIn _s = new StandIn();

        /// <summary>
        /// Finds the only FillPatternElement with this name, then fetches it again by id through
        /// the document wrapper, so the parser gets the wrapped interface rather than the raw
        /// element.
        /// </summary>
        private IFillPatternElement Pattern(string name) => (IFillPatternElement)_s.Wrap(_s.Named<FillPatternElement>(name));

        [Fact]
        public void PatternGivesGridDataAndLinePreview()
        {
            var hatch = Pattern("Diagonal");
            var parser = new FillPatternParser(_s.Factory);

            var data = JObject.Parse(parser.GetFillPatternData(_s.IDoc, hatch));

            Assert.Equal("Diagonal", (string)data["name"]);
            Assert.Equal("Drafting", (string)data["target"]);
            Assert.False((bool)data["isSolidFill"]);
            // Compared to nine decimal places, so the angle must be π/4 radians almost exactly.
            Assert.Equal(Math.PI / 4, (double)data["grids"][0]["angle"], 9);
            Assert.Equal(0.01, (double)data["grids"][0]["offset"], 9);

            using (var preview = (Bitmap)parser.GetFillPatternPreviewImage(hatch))
            {
                var black = 0;
                // Samples pixels (x, x) along the main diagonal, so the image must be at least as
                // tall as it is wide; any pixel that isn't white counts as line.
                for (var x = 0; x < preview.Width; x++)
                    if (preview.GetPixel(x, x).ToArgb() != Color.White.ToArgb()) black++;
                // The image diagonal runs across the lines, 16 pixels apart, so it meets about eleven.
                Assert.InRange(black, 6, 24);
            }
        }

        [Fact]
        public void SolidFillPreviewIsBlack()
        {
            var solid = Pattern("Solid");

            using (var preview = (Bitmap)new FillPatternParser(_s.Factory).GetFillPatternPreviewImage(solid))
            {
                // Samples pixel (64, 64), so the preview must be more than 64 pixels in each
                // direction.
                Assert.Equal(Color.Black.ToArgb(), preview.GetPixel(64, 64).ToArgb());
            }
        }
    }
}
