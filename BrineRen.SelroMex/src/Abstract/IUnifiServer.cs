using System;
using System.Collections.Generic;
using System.ServiceModel;
using BrineRen.SelroMex.Entities;
using BrineRen.SelroMex.Entities.Revit;

namespace BrineRen.SelroMex.Abstract
{
    /// <summary>
    /// Channel between the desktop client and design-program add-ins; members without
    /// OperationContract are not exposed as service operations.
    /// </summary>
    [ServiceContract]
    public interface IUnifiServer
    {
        /// <summary>
        /// Each add-in process registers once and gets back a session id, which later calls use to
        /// identify it.
        /// </summary>
        [OperationContract]
        Guid Register(string applicationName, int processId);

        // ReSharper disable twice InconsistentNaming
        [OperationContract]
        void UpdateSessionProjectName(string prjName, Guid sessionId, string centralModelPath=null);

        /// <summary>
        /// Project details arrive as plain key-value pairs so the contract does not depend on any
        /// design program's own types.
        /// </summary>
        [OperationContract]
        void UpdateSessionProjectInformation(Dictionary<string, string> prjInfo, Guid sessionId);

        /// <summary>
        /// Add-ins poll for work: each call asks for the next queued command for that session.
        /// </summary>
        [OperationContract]
        string GetNextCommand(Guid sessionId);

        /// <summary>
        /// Closes the session id returned by Register.
        /// </summary>
        [OperationContract]
        void EndSession(Guid sessionId);

        /// <summary>
        /// The bool tells the caller whether the upload request was accepted.
        /// </summary>
        [OperationContract]
        bool UploadFiles(List<string> paths);

        /// <summary>
        /// Lets the add-in report exports that failed by name so they are not treated as uploaded.
        /// </summary>
        [OperationContract]
        bool ReportFailedExports(List<string> failedExportNames);

        /// <summary>
        /// A total of -1 means the total is not given, so only the current count is reported.
        /// </summary>
        [OperationContract]
        bool UpdateProgress(int current, int total=-1);

        /// <summary>
        /// Not an operation, so it is only available in-process and never over the service channel.
        /// </summary>
        List<string> ConnectedClientNames { get; }
         
        /// <summary> ASK THE WPF SIDE TO SEND TO THIS ADDIN <summary/>
        [OperationContract]
        bool Ping();

        /// <summary>Receive a list of items that have been loaded.</summary>
        /// <param name="loadedFamilyInfo">A collection of loaded elements that have been reported from Revit.</param>
        [OperationContract]
        void ReceiveLoadedFamilies(List<LoadedElementInfo> loadedFamilyInfo);

        /// <summary>Load a given family.</summary>
        /// <param name="path">The file path of the family file.</param>
        /// <param name="place">True for placing loaded content, false just for editing/browsing.</param>
        /// <param name="action"></param>
        /// <param name="originalElementName"></param>
        /// <param name="newElementName"></param>
        bool LoadFamily(string path, bool place, string action, string originalElementName = null, string newElementName = null);

        /// <summary>
        /// Load a type catalog file (i.e. *.txt) into your current project. If `typeNames` is not null, only those family types
        /// will be loaded from the catalog.
        /// </summary>
        /// <param name="path">The file path of the text file.</param>
        /// <param name="place">True for placing loaded content, false just for editing/browsing.</param>
        /// <param name="typeNames">The list of typenames that should be loaded from the catalog.</param>
        /// <param name="originalElementName"></param>
        /// <param name="newElementName"></param>
        bool LoadTypeCatalog(string path, bool place, List<string> typeNames, string originalElementName = null, string newElementName = null);

        /// <summary>Load a given Type from a Family file.</summary>
        /// <param name="path">The file path of the family file.</param>
        /// <param name="typeName">The type name of the family to load.</param>
        /// <param name="place">True for placing loaded content, false just for editing/browsing.</param>
        bool LoadFamilySymbol(string path, string typeName, bool place);

        /// <summary>Check to see if a collection of named items are loaded, report back to the server. It's up to the caller to wait for response.</summary>
        /// <param name="requestedNamesToPlace">A collection of item names.</param>
        bool GetLoadedFamilies(List<string> requestedNamesToPlace);

        /// <summary>ASK THE ADDIN TO SHUTDOWN<summary/>
        void Shutdown();

        /// <summary>
        /// Close the progress window. This may be needed in the case of an exception.
        /// </summary>
        [OperationContract]
        void CloseProgress();

        /// <summary>
        /// Check to see if the user is still logged into the Unifi WPF oomponent.
        /// </summary>
        [OperationContract]
        bool IsUserLoggedIn();

        /// <summary>
        /// Load a CAD file.
        /// </summary>
        /// <param name="path">The file path of the CAD file.</param>
        [OperationContract]
        bool LoadDwg(string path);
        
        /// <summary>
        /// Unlike LoadDwg, this names the action and alias used when placing the file.
        /// </summary>
        [OperationContract]
        bool InsertDwg(string path, bool isPlacing, string action, string originalFileName, string alias);

        /// <summary>Check to see if a collection of named items are loaded, report back to the server. It's up to the caller to wait for response.</summary>
        /// <param name="requestedNamesToPlace">A collection of item names.</param>
        [OperationContract]
        bool GetLoadedBlocks(List<string> requestedNamesToPlace);

        /// <summary>Receive a list of items that have been loaded.</summary>
        /// <param name="loadedElements">A collection of loaded elements that have been reported from Revit.</param>
        [OperationContract]
        void ReceiveLoadedBlocks(List<LoadedElementInfo> loadedElements);

        /// <summary>
        /// The company id scopes data-collection and content calls to one company.
        /// </summary>
        [OperationContract]
        Guid GetCompanyId();

        /// <summary>
        /// Browsing a project runs in its own session; the calls below report when that session
        /// starts, fails or ends.
        /// </summary>
        [OperationContract]
        bool BrowseProject(string path);

        [OperationContract]
        void EndBrowseProjectSessions();

        /// <summary>
        /// Links the new browse session id to the project path that was requested.
        /// </summary>
        [OperationContract]
        void BrowseProjectSessionStarted(Guid sessionId, string path);

        /// <summary>
        /// No session id exists on failure, so the path identifies which browse attempt failed.
        /// </summary>
        [OperationContract]
        void BrowseProjectSessionFailed(string path);

        [OperationContract]
        void BrowseProjectSessionEnded(Guid sessionId);

        /// <summary>
        /// Request and reply are split: this asks for the list, and the answer comes back through
        /// ReportOpenDocuments.
        /// </summary>
        [OperationContract]
        void GetOpenDocuments();

        /// <summary>
        /// The answer comes back through ReportProjectContents.
        /// </summary>
        [OperationContract]
        void GetProjectContents(string filename);

        [OperationContract]
        void ReportOpenDocuments(List<string> projectPaths);

        /// <summary>
        /// The session id is nullable, so contents can be reported without a known session.
        /// </summary>
        [OperationContract]
        void ReportProjectContents(Guid? sessionId, ProjectContents data);

        [OperationContract]
        void CopyProjectContentsIntoActiveProject(ProjectContents contents);

        /// <summary>
        /// Copies into the project at the given path rather than the active project.
        /// </summary>
        [OperationContract]
        void CopyProjectContentsIntoProject(ProjectContents contents, string targetPath);

        /// <summary>
        /// The request id pairs this request with the PreviewImageExtracted callback, since replies
        /// can arrive out of order.
        /// </summary>
        [OperationContract]
        void RequestPreviewImage(Guid requestId, string projectPath, int elementId);

        [OperationContract]
        void PreviewImageExtracted(Guid requestId, string path);

        /// <summary>
        /// Every element ends up in one of three lists: still pending, copied or failed.
        /// </summary>
        [OperationContract]
        void ReportCopyProjectContentsResults(List<RevitElement> pending, List<RevitElement> succeeded, List<RevitElement> failed);

        /// <summary>
        /// The file id is echoed back in ReportSystemTypeInfo so replies can be matched to files.
        /// </summary>
        [OperationContract]
        void GetSystemTypeInfo(Guid fileId, string filename);

        // ReSharper disable once InconsistentNaming
        [OperationContract]
        void ReportSystemTypeInfo(Guid? sessionId, Guid fileId, string familyName);

        /// <summary>
        /// Asks the add-ins to check for changes; the update itself is a separate call per session.
        /// </summary>
        [OperationContract]
        void CheckSharedParameterUpdates();

        [OperationContract]
        void UpdateSharedParameterFile(Guid sessionId);
    }
}
