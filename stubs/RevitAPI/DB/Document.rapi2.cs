// Stand-in for the Revit API (host program, not rebuilt): Document and Transaction members of the
// failures, units and export areas (the rest of these classes is in Document.cs and Transaction.cs).
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        private Units _units;
        internal readonly List<FailureMessage> Warnings = new List<FailureMessage>();

        /// <summary>Posts a failure; it is handled when the open transaction commits.</summary>
        public FailureMessageKey PostFailure(FailureMessage message)
        {
            FailuresAccessor.Post(this, message);
            return new FailureMessageKey();
        }

        /// <summary>The warnings left in the document by committed transactions.</summary>
        public IList<FailureMessage> GetWarnings() => Warnings.ToList();

        public Units GetUnits() => _units ?? (_units = new Units(UnitSystem.Imperial));
        public void SetUnits(Units units) => _units = units;
        public DisplayUnit DisplayUnitSystem => GetUnits().UnitSystem == UnitSystem.Metric ? DisplayUnit.METRIC : DisplayUnit.IMPERIAL;

        /// <summary>Writes "{folder}/{name}.fbx" listing the exported views (the stand-in has no meshes to write).</summary>
        public bool Export(string folder, string name, ViewSet views, FBXExportOptions options)
        {
            if (views == null || views.IsEmpty) return false;
            Directory.CreateDirectory(folder);
            File.WriteAllLines(Path.Combine(folder, name + ".fbx"), new[] { "; FBX stand-in export of " + Title }.Concat(views.Cast<View>().Select(v => "; view " + v.Name)));
            return true;
        }

        /// <summary>Writes one PNG per exported view (a plain 1x1 image), named as the host names them.</summary>
        public void ExportImage(ImageExportOptions options)
        {
            var ids = options.ExportRange == ExportRange.SetOfViews ? options.GetViewsAndSheets() : new List<ElementId> { ElementId.InvalidElementId };
            var basePath = options.FilePath;
            var dir = Path.GetDirectoryName(Path.GetFullPath(basePath));
            Directory.CreateDirectory(dir);
            foreach (var id in ids)
            {
                var file = ids.Count == 1 && options.ExportRange != ExportRange.SetOfViews
                    ? Path.ChangeExtension(basePath, ".png")
                    : Path.Combine(dir, Path.GetFileNameWithoutExtension(basePath) + " - " + (GetElement(id)?.Name ?? id.ToString()) + ".png");
                File.WriteAllBytes(file, OnePixelPng);
            }
        }

        private static readonly byte[] OnePixelPng = System.Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8/5+hHgAHggJ/PchI7wAAAABJRU5ErkJggg==");
    }

    public partial class FailureMessageKey
    {
        internal FailureMessageKey() { }
    }

    public partial class Transaction
    {
        private FailureHandlingOptions _failureHandlingOptions = new FailureHandlingOptions();
        public FailureHandlingOptions GetFailureHandlingOptions() => _failureHandlingOptions.Copy();
        public void SetFailureHandlingOptions(FailureHandlingOptions options) => _failureHandlingOptions = options.Copy();
    }
}
