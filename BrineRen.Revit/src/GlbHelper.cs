/*
 * Exports a Revit 3D view to a GLB file with the GltfExporter library, retrying with fewer
 * features each time no file appears. Any existing file is deleted first, so the file's presence
 * after an attempt is the only test of success, and exceptions from each attempt are swallowed.
 * The returned message names the first option set that produced a file. An exception is thrown
 * once all five attempts fail.
 */
using GS.Revit.GltfExporter.API;
using System;
using System.IO;
using System.Windows;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class GlbHelper
    {
        private static bool _validated = false;

        public bool GlbSupported() => true;

        public string ExportGlb(IDocument doc, IView view, string exportPath, int lod)
        {
            string result;
            if (!_validated) { string message = null; License.Validate("YOUR_LICENSE_KEY", ref message); }

            // The document and view must be a DocumentWrapper and a View3DWrapper; other
            // implementations fail these direct casts with InvalidCastException.
            var revitDoc = ((DocumentWrapper)doc).WrappedValue;
            var revitView = ((View3DWrapper)view).WrappedValue;

            // Deleting first keeps a stale file from being mistaken for a successful export in the
            // checks below.
            if (File.Exists(exportPath)) File.Delete(exportPath);
            try
            {
                var settings = new GltfExportSettings(exportPath) { ExportLights = true, ApplyDracoCompression = true, LevelOfDetail = lod };
                var exporter = new GltfExporter(settings);
                exporter.Export(revitDoc, revitView);
            }
            catch { }

            if (File.Exists(exportPath))
            {
                result = "GLB full export succeeded.";
            }
            else
            {
                try
                {
                    // Second attempt: the same as the first, but without exporting lights.
                    var settings = new GltfExportSettings(exportPath) { ApplyDracoCompression = true, LevelOfDetail = lod };
                    var exporter = new GltfExporter(settings);
                    exporter.Export(revitDoc, revitView);
                }
                catch { }

                if (File.Exists(exportPath)) result = "GLB export succeeded without lights.";
                else
                {
                    try
                    {
                        // Third attempt drops Draco compression and keeps only the level of
                        // detail.
                        var settings = new GltfExportSettings(exportPath) { LevelOfDetail = lod };
                        var exporter = new GltfExporter(settings);
                        exporter.Export(revitDoc, revitView);
                    }
                    catch { }

                    if (File.Exists(exportPath)) result = "GLB export succeeded without compression.";
                    else
                    {
                        try
                        {
                            // Fourth attempt exports colours only, so textures are left out.
                            var settings = new GltfExportSettings(exportPath) { ExportColorsOnly = true, LevelOfDetail = lod };
                            var exporter = new GltfExporter(settings);
                            exporter.Export(revitDoc, revitView);
                        }
                        catch { }

                        if (File.Exists(exportPath)) result = "GLB export succeeded without textures.";
                        else
                        {
                            try
                            {
                                // Last attempt turns materials off; if still no file appears, the
                                // method throws instead of returning.
                                var settings = new GltfExportSettings(exportPath) { ExportMaterials = false, LevelOfDetail = lod };
                                var exporter = new GltfExporter(settings);
                                exporter.Export(revitDoc, revitView);
                            }
                            catch { }

                            if (File.Exists(exportPath)) result = "GLB export succeeded without materials.";
                            else throw new Exception("Unable to produce a GLB file with any combination of options.");
                        }
                    }
                }
            }

            return result;
        }
    }
}
