using System;
using System.Drawing;
using System.Linq;
using BrineRen.RevitCommon;
using Newtonsoft.Json;

namespace BrineRen.RevitMaterials
{
    /// <summary>
    /// Describes a fill pattern for export: its grids as JSON, and a small preview image.
    /// </summary>
    public class FillPatternParser
    {
        private const int PreviewSize = 128;

        private readonly IRevitFactory _revitFactory;

        public FillPatternParser(IRevitFactory revitFactory)
        {
            _revitFactory = revitFactory;
        }

        /// <summary>
        /// Lengths are in the document's internal unit (feet) and angles in radians, as stored.
        /// </summary>
        public string GetFillPatternData(IDocument doc, IFillPatternElement fillPatternElement)
        {
            var pattern = fillPatternElement.GetFillPattern();
            return JsonConvert.SerializeObject(new
            {
                name = fillPatternElement.Name,
                target = pattern.Target.ToString(),
                isSolidFill = pattern.IsSolidFill,
                grids = pattern.GetFillGrids().Select(g => new
                {
                    angle = g.Angle,
                    originU = g.Origin.U,
                    originV = g.Origin.V,
                    offset = g.Offset,
                    shift = g.Shift,
                    segments = g.GetSegments()
                })
            });
        }

        /// <summary>
        /// Black for a solid fill. Otherwise the lines of every grid in black on white, scaled so
        /// that the widest grid spacing fits eight times across; dashes are drawn as full lines.
        /// </summary>
        public Image GetFillPatternPreviewImage(IFillPatternElement fillPatternElement)
        {
            var pattern = fillPatternElement.GetFillPattern();
            var image = new Bitmap(PreviewSize, PreviewSize);
            using (var graphics = Graphics.FromImage(image))
            {
                graphics.Clear(pattern.IsSolidFill ? Color.Black : Color.White);
                var grids = pattern.GetFillGrids();
                if (grids.Count == 0) return image;

                var scale = PreviewSize / 8.0 / grids.Max(g => g.Offset);
                foreach (var grid in grids)
                {
                    double dx = Math.Cos(grid.Angle), dy = Math.Sin(grid.Angle);
                    var step = grid.Offset * scale;
                    var count = (int)Math.Ceiling(2 * PreviewSize / step);
                    for (var k = -count; k <= count; k++)
                    {
                        // A point on line k, then both ends far outside the image; y points down
                        // in the image.
                        var x = grid.Origin.U * scale - dy * k * step;
                        var y = grid.Origin.V * scale + dx * k * step;
                        graphics.DrawLine(Pens.Black,
                            (float)(x - dx * 2 * PreviewSize), (float)(PreviewSize - (y - dy * 2 * PreviewSize)),
                            (float)(x + dx * 2 * PreviewSize), (float)(PreviewSize - (y + dy * 2 * PreviewSize)));
                    }
                }
            }

            return image;
        }
    }
}
