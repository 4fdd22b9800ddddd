// Stand-in for the third-party Revit glTF exporter (GS.Revit.GltfExporter.API) that GlbHelper calls.
// Its licence check always refuses, and an exporter without a validated licence writes nothing.
using System;
using Autodesk.Revit.DB;

namespace GS.Revit.GltfExporter.API
{
    /// <summary>Licence check of the exporter; no key is accepted here.</summary>
    public static class License
    {
        public static bool IsValid { get; private set; }

        public static bool Validate(string key, ref string message)
        {
            IsValid = false;
            message = "The glTF exporter licence could not be validated.";
            return false;
        }
    }

    /// <summary>Options of one export.</summary>
    public class GltfExportSettings
    {
        public GltfExportSettings(string path) { Path = path; }

        public string Path { get; }
        public bool ExportLights { get; set; }
        public bool ApplyDracoCompression { get; set; }
        public int LevelOfDetail { get; set; }
        public bool ExportColorsOnly { get; set; }
        public bool ExportMaterials { get; set; } = true;
    }

    /// <summary>Exports a 3D view; refuses while no licence is validated.</summary>
    public class GltfExporter
    {
        private readonly GltfExportSettings _settings;

        public GltfExporter(GltfExportSettings settings) { _settings = settings; }

        public void Export(Document document, View3D view)
        {
            if (!License.IsValid) throw new InvalidOperationException("The glTF exporter is not licensed.");
        }
    }
}
