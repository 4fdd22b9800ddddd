// Replacement for the companion desktop app (Unifi.exe), which is not in the repository: the
// IUnifiServer object it publishes over .NET Remoting IPC for the add-ins. It does the calls the
// add-ins make (sessions, queued commands, uploads, progress, login state); the others throw
// NotSupportedException. Typed console commands (Execute) stand in for the app's window.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Text.RegularExpressions;
using BrineRen.SelroMex.Abstract;
using BrineRen.SelroMex.Entities;
using BrineRen.SelroMex.Entities.Revit;

namespace BrineRen.Unifi
{
    public class UnifiServer : MarshalByRefObject, IUnifiServer
    {
        private readonly List<Session> _sessions = new List<Session>();
        private readonly TextWriter _log;
        private readonly string _uploadFolder;

        public UnifiServer(TextWriter log, string uploadFolder)
        {
            _log = log;
            _uploadFolder = uploadFolder;
        }

        /// <summary>
        /// The IPC port name the add-ins connect to: Unifi{session id of this process}, as in
        /// UnifiClient.GetServer (Mono gives 0 for every process).
        /// </summary>
        public static string PortName => string.Format("Unifi{0}", Process.GetCurrentProcess().SessionId);

        public bool LoggedIn { get; set; } = true;

        /// <summary>
        /// Registers the IPC server channel and publishes this object at ipc://{portName}/UnifiServer.
        /// </summary>
        public IpcServerChannel Publish(string portName)
        {
            var channel = new IpcServerChannel("UnifiServer", portName);
            ChannelServices.RegisterChannel(channel, false);
            RemotingServices.Marshal(this, "UnifiServer", typeof(IUnifiServer));
            return channel;
        }

        /// <summary>
        /// Keeps the object published for as long as the program runs.
        /// </summary>
        public override object InitializeLifetimeService() => null;

        private void Report(string text)
        {
            lock (_log) _log.WriteLine(text);
        }

        private Session Find(Guid sessionId)
        {
            lock (_sessions) return _sessions.FirstOrDefault(s => s.Id == sessionId);
        }

        public Guid Register(string applicationName, int processId)
        {
            var session = new Session { Id = Guid.NewGuid(), Application = applicationName, ProcessId = processId };
            lock (_sessions) _sessions.Add(session);
            Report($"registered {applicationName} (process {processId}) as session {session.Id}");
            return session.Id;
        }

        public void UpdateSessionProjectName(string prjName, Guid sessionId, string centralModelPath = null)
        {
            var session = Find(sessionId);
            if (session == null || (session.ProjectName == prjName && session.CentralModelPath == centralModelPath)) return;
            session.ProjectName = prjName;
            session.CentralModelPath = centralModelPath;
            Report($"session {sessionId}: project {prjName}{(centralModelPath == null ? "" : " (central " + centralModelPath + ")")}");
        }

        public void UpdateSessionProjectInformation(Dictionary<string, string> prjInfo, Guid sessionId)
        {
            var session = Find(sessionId);
            if (session == null) return;
            session.ProjectInformation = prjInfo;
            Report($"session {sessionId}: project information {string.Join(", ", prjInfo.Select(p => p.Key + "=" + p.Value))}");
        }

        public string GetNextCommand(Guid sessionId)
        {
            var session = Find(sessionId);
            if (session == null) return null;
            lock (session.Commands) return session.Commands.Count > 0 ? session.Commands.Dequeue() : null;
        }

        public bool UploadFiles(List<string> paths)
        {
            Directory.CreateDirectory(_uploadFolder);
            var accepted = true;
            foreach (var path in paths)
            {
                if (!File.Exists(path))
                {
                    Report($"upload: {path} (missing)");
                    accepted = false;
                    continue;
                }

                var copy = Path.Combine(_uploadFolder, Path.GetFileName(path));
                File.Copy(path, copy, true);
                Report($"upload: {path} ({new FileInfo(path).Length} bytes) kept as {copy}");
            }

            return accepted;
        }

        public bool ReportFailedExports(List<string> failedExportNames)
        {
            Report($"failed exports: {string.Join(", ", failedExportNames)}");
            return true;
        }

        public bool UpdateProgress(int current, int total = -1)
        {
            Report(total < 0 ? $"progress: {current}" : $"progress: {current}/{total}");
            return true;
        }

        public bool Ping() => true;

        public bool IsUserLoggedIn() => LoggedIn;

        /// <summary>
        /// Runs one typed console command and returns its answer:
        /// sessions | login on|off | queue SESSION ACTION [Key=Value|Key="Value with spaces"]... | help.
        /// SESSION is the number shown by sessions or the session id.
        /// </summary>
        public string Execute(string line)
        {
            var words = (line ?? string.Empty).Trim().Split(new[] { ' ' }, 4, StringSplitOptions.RemoveEmptyEntries);
            switch (words.FirstOrDefault()?.ToLowerInvariant())
            {
                case "sessions":
                    lock (_sessions)
                        return _sessions.Count == 0 ? "no sessions" : string.Join(Environment.NewLine, _sessions.Select((s, i) =>
                            $"{i + 1} {s.Id} {s.Application} process {s.ProcessId} project {s.ProjectName ?? "-"} queued {s.Commands.Count}"));
                case "login" when words.Length == 2 && (words[1] == "on" || words[1] == "off"):
                    LoggedIn = words[1] == "on";
                    return "logged in: " + LoggedIn;
                case "queue" when words.Length >= 3:
                    Session session;
                    lock (_sessions)
                        session = int.TryParse(words[1], out var number) && number > 0 && number <= _sessions.Count
                            ? _sessions[number - 1]
                            : _sessions.FirstOrDefault(s => s.Id.ToString() == words[1]);
                    if (session == null) return "no session " + words[1];
                    var command = new UnifiCommand
                    {
                        Action = words[2],
                        Parameters = Regex.Matches(words.Length > 3 ? words[3] : string.Empty, "(\\w+)=(?:\"([^\"]*)\"|(\\S+))").Cast<Match>()
                            .ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value)
                    };
                    lock (session.Commands) session.Commands.Enqueue(command.ToString());
                    return $"queued for {session.Application}: {command}";
                default:
                    return "commands: sessions | login on|off | queue SESSION ACTION [Key=Value]... | quit";
            }
        }

        public List<string> ConnectedClientNames => throw new NotSupportedException();
        public void EndSession(Guid sessionId)
        {
            lock (_sessions) _sessions.RemoveAll(s => s.Id == sessionId);
            Report($"session {sessionId} ended");
        }

        public void ReceiveLoadedFamilies(List<LoadedElementInfo> loadedFamilyInfo) => throw new NotSupportedException();
        public bool LoadFamily(string path, bool place, string action, string originalElementName = null, string newElementName = null) => throw new NotSupportedException();
        public bool LoadTypeCatalog(string path, bool place, List<string> typeNames, string originalElementName = null, string newElementName = null) => throw new NotSupportedException();
        public bool LoadFamilySymbol(string path, string typeName, bool place) => throw new NotSupportedException();
        public bool GetLoadedFamilies(List<string> requestedNamesToPlace) => throw new NotSupportedException();
        public void Shutdown() => throw new NotSupportedException();
        public void CloseProgress() => throw new NotSupportedException();
        public bool LoadDwg(string path) => throw new NotSupportedException();
        public bool InsertDwg(string path, bool isPlacing, string action, string originalFileName, string alias) => throw new NotSupportedException();
        public bool GetLoadedBlocks(List<string> requestedNamesToPlace) => throw new NotSupportedException();
        public void ReceiveLoadedBlocks(List<LoadedElementInfo> loadedElements) => throw new NotSupportedException();
        /// <summary>
        /// The company of the signed-in user (one fixed company here).
        /// </summary>
        public Guid GetCompanyId() => CompanyId;

        public static readonly Guid CompanyId = new Guid("5b0c3a52-1d6e-4f7a-9e3b-0c2d4e6f8a10");

        public bool BrowseProject(string path) => throw new NotSupportedException();
        public void EndBrowseProjectSessions() => throw new NotSupportedException();
        public void BrowseProjectSessionStarted(Guid sessionId, string path) => Report($"browse session {sessionId} started: {path}");
        public void BrowseProjectSessionFailed(string path) => Report($"browse session failed: {path}");
        public void BrowseProjectSessionEnded(Guid sessionId) => Report($"browse session {sessionId} ended");
        public void GetOpenDocuments() => throw new NotSupportedException();
        public void GetProjectContents(string filename) => throw new NotSupportedException();
        public void ReportOpenDocuments(List<string> projectPaths) => throw new NotSupportedException();
        public void ReportProjectContents(Guid? sessionId, ProjectContents data) => Report($"project contents ({sessionId}): {Newtonsoft.Json.JsonConvert.SerializeObject(data)}");
        public void CopyProjectContentsIntoActiveProject(ProjectContents contents) => throw new NotSupportedException();
        public void CopyProjectContentsIntoProject(ProjectContents contents, string targetPath) => throw new NotSupportedException();
        public void RequestPreviewImage(Guid requestId, string projectPath, int elementId) => throw new NotSupportedException();
        public void PreviewImageExtracted(Guid requestId, string path) => Report($"preview {requestId}: {path}");
        public void ReportCopyProjectContentsResults(List<RevitElement> pending, List<RevitElement> succeeded, List<RevitElement> failed) =>
            Report($"copied: {string.Join(", ", succeeded.Select(e => e.Name))}; failed: {string.Join(", ", failed.Select(e => e.Name))}; pending: {pending.Count}");
        public void GetSystemTypeInfo(Guid fileId, string filename) => throw new NotSupportedException();
        public void ReportSystemTypeInfo(Guid? sessionId, Guid fileId, string familyName) => Report($"system type {fileId}: family {familyName}");
        public void CheckSharedParameterUpdates() => throw new NotSupportedException();
        /// <summary>
        /// "Downloads" the company's shared parameter file (an empty one, written beside the uploads)
        /// and queues its name for the session, as UpdateSharedParameterFile.
        /// </summary>
        public void UpdateSharedParameterFile(Guid sessionId)
        {
            var session = Find(sessionId);
            if (session == null) return;
            Directory.CreateDirectory(_uploadFolder);
            var file = Path.Combine(_uploadFolder, "SharedParameters.txt");
            File.WriteAllLines(file, new[] { "# This is a Revit shared parameter file.", "*META\tVERSION\tMINVERSION", "META\t2\t1", "*GROUP\tID\tNAME",
                "*PARAM\tGUID\tNAME\tDATATYPE\tDATACATEGORY\tGROUP\tVISIBLE\tDESCRIPTION\tUSERMODIFIABLE" });
            var command = new UnifiCommand { Action = "UpdateSharedParameterFile", Parameters = new Dictionary<string, string> { ["Filename"] = file } };
            lock (session.Commands) session.Commands.Enqueue(command.ToString());
            Report($"shared parameter file {file} queued for session {sessionId}");
        }

        private class Session
        {
            public Guid Id;
            public string Application;
            public int ProcessId;
            public string ProjectName;
            public string CentralModelPath;
            public Dictionary<string, string> ProjectInformation;
            public readonly Queue<string> Commands = new Queue<string>();
        }
    }
}
