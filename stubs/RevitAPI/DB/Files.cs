// Stand-in for the Revit API (host program, not rebuilt): model paths, open/save options, basic
// file information and transmission data. Transmission data is kept beside the model file as
// "<file>.transmission.json".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace Autodesk.Revit.DB
{
    public enum LanguageType { English_USA = 0 }

    public partial class ModelPath : IDisposable
    {
        internal ModelPath(string path, bool serverPath = false) { Path = path; ServerPath = serverPath; }
        internal string Path { get; }
        public bool ServerPath { get; }
        public string CentralServerPath => ServerPath ? Path : "";
        public bool IsValidObject => true;
        public Guid GetModelGUID() => Guid.Empty;
        public Guid GetProjectGUID() => Guid.Empty;
        public int Compare(ModelPath other) => string.Compare(Path, other?.Path, StringComparison.OrdinalIgnoreCase);
        public void Dispose() { }
        public override string ToString() => Path;
    }

    public static partial class ModelPathUtils
    {
        public static string ConvertModelPathToUserVisiblePath(ModelPath path) => path?.Path;
        public static ModelPath ConvertUserVisiblePathToModelPath(string strPath)
            => new ModelPath(strPath, IsValidUserVisibleFullServerPath(strPath));
        public static bool IsValidUserVisibleFullServerPath(string strPath) => strPath != null && strPath.StartsWith("RSN://", StringComparison.OrdinalIgnoreCase);
    }




    public partial class WorksharingSaveAsOptions : IDisposable
    {
        public bool SaveAsCentral { get; set; }
        public bool ClearTransmitted { get; set; }
        public SimpleWorksetConfiguration OpenWorksetsDefault { get; set; }
        public bool IsValidObject => true;
        public void Dispose() { }
    }

    public partial class SaveAsOptions : IDisposable
    {
        private WorksharingSaveAsOptions _worksharing;
        public bool Compact { get; set; }
        public int MaximumBackups { get; set; } = 3;
        public bool OverwriteExistingFile { get; set; }
        public ElementId PreviewViewId { get; set; } = ElementId.InvalidElementId;
        public bool IsValidObject => true;
        public WorksharingSaveAsOptions GetWorksharingOptions() => _worksharing;
        public void SetWorksharingOptions(WorksharingSaveAsOptions worksharingOptions) => _worksharing = worksharingOptions;
        public void Dispose() { }
    }

    public partial class OpenOptions : IDisposable
    {
        public bool Audit { get; set; }
        public bool AllowOpeningLocalByWrongUser { get; set; }
        public DetachFromCentralOption DetachFromCentralOption { get; set; }
        public bool IsValidObject => true;
        public void Dispose() { }
    }

    public partial class DocumentVersion : IDisposable
    {
        public DocumentVersion(Guid versionGuid, int numberOfSaves) { VersionGUID = versionGuid; NumberOfSaves = numberOfSaves; }
        public Guid VersionGUID { get; }
        public int NumberOfSaves { get; }
        public bool IsEqual(DocumentVersion other) => other != null && other.VersionGUID == VersionGUID && other.NumberOfSaves == NumberOfSaves;
        public void Dispose() { }
    }

    /// <summary>What can be read about a model file without opening it.</summary>
    public partial class BasicFileInfo : IDisposable
    {
        private readonly DocumentVersion _version;

        private BasicFileInfo(string path)
        {
            var info = new FileInfo(path);
            _version = new DocumentVersion(Guid.Empty, 1);
            // Username is the account running this process, where Revit reports the user who last
            // saved the file. Format is fixed rather than read from the file, and the worksharing
            // flags below never change.
            Username = Environment.UserName;
            Format = "2020";
        }

        public static BasicFileInfo Extract(string file)
        {
            if (!File.Exists(file)) throw new FileNotFoundException("File not found.", file);
            return new BasicFileInfo(file);
        }

        public string Format { get; }
        public string Username { get; }
        public string CentralPath => "";
        public bool IsWorkshared => false;
        public bool IsCentral => false;
        public bool IsLocal => false;
        public bool IsCreatedLocal => false;
        public bool IsInProgress => false;
        public bool AllLocalChangesSavedToCentral => true;
        public bool IsSavedInCurrentVersion => true;
        public bool IsSavedInLaterVersion => false;
        public bool IsValidObject => true;
        public LanguageType LanguageWhenSaved => LanguageType.English_USA;
        public Guid LatestCentralEpisodeGUID => Guid.Empty;
        public int LatestCentralVersion => 0;
        public DocumentVersion GetDocumentVersion() => _version;
        public void Dispose() { }
    }

    public partial class ExternalFileReference : IDisposable
    {
        [JsonConstructor] private ExternalFileReference() { }
        public ExternalFileReference(ModelPath path, PathType pathType) { Path = path; PathType = pathType; }
        [JsonIgnore] public ModelPath Path { get; private set; }
        [JsonProperty("Path")] private string PathText { get => Path?.ToString(); set => Path = ModelPathUtils.ConvertUserVisiblePathToModelPath(value); }
        public PathType PathType { get; set; }
        public ModelPath GetPath() => Path;
        public void Dispose() { }
    }

    /// <summary>Data about the external files a model refers to, kept beside the model file.</summary>
    public partial class TransmissionData : IDisposable
    {
        [JsonProperty] private Dictionary<int, ExternalFileReference> _desired = new Dictionary<int, ExternalFileReference>();
        [JsonProperty] private Dictionary<int, ExternalFileReference> _lastSaved = new Dictionary<int, ExternalFileReference>();

        public TransmissionData() { }

        public bool IsTransmitted { get; set; }
        public string UserData { get; set; } = "";
        public int Version { get; set; }

        public ICollection<ElementId> GetAllExternalFileReferenceIds() => _desired.Keys.Union(_lastSaved.Keys).Select(i => new ElementId(i)).ToList();
        public ExternalFileReference GetDesiredReferenceData(ElementId elementId) => _desired.TryGetValue(elementId.IntegerValue, out var r) ? r : null;
        public ExternalFileReference GetLastSavedReferenceData(ElementId elementId) => _lastSaved.TryGetValue(elementId.IntegerValue, out var r) ? r : null;
        /// <summary>
        /// shouldLoad is ignored in this stub, while Revit keeps it with the desired reference
        /// data.
        /// </summary>
        public void SetDesiredReferenceData(ElementId elementId, ModelPath path, PathType pathType, bool shouldLoad) => _desired[elementId.IntegerValue] = new ExternalFileReference(path, pathType);

        private static string FileOf(ModelPath path) => ModelPathUtils.ConvertModelPathToUserVisiblePath(path) + ".transmission.json";

        public static TransmissionData ReadTransmissionData(ModelPath path)
        {
            var f = FileOf(path);
            if (File.Exists(f)) return JsonConvert.DeserializeObject<TransmissionData>(File.ReadAllText(f));
            if (!File.Exists(ModelPathUtils.ConvertModelPathToUserVisiblePath(path))) throw new FileNotFoundException("Model not found.", path.ToString());
            return new TransmissionData();
        }

        public static void WriteTransmissionData(ModelPath path, TransmissionData data)
        {
            data.Version++;
            File.WriteAllText(FileOf(path), JsonConvert.SerializeObject(data, Formatting.Indented));
        }

        public static bool IsDocumentTransmitted(ModelPath path) => ReadTransmissionData(path).IsTransmitted;

        public static bool DocumentIsNotTransmitted(ModelPath path)
        {
            var data = ReadTransmissionData(path);
            if (!data.IsTransmitted) return false;
            data.IsTransmitted = false;
            WriteTransmissionData(path, data);
            return true;
        }

        public void Dispose() { }
    }
}
