using BrineRen.SelroMex.Entities;
using System.Collections.Generic;
using System;

namespace Autodesk.TalleRex.AutocadAddin.Abstract
{
    /// <summary>
    /// Defines the methods that CAD plugin will provide for TalleRex
    /// </summary>
    public interface IContcatServer
    { 
        /// <summary>
        /// A list of all the names of the CAD applications currently connected to the CAD plugin
        /// </summary>
        public List<string> ConnectedClientNames { get; }

        /// <summary>
        /// Registers the tallerex server with the CAD plugin
        /// </summary>
        /// <param name="applicationName">Application name which will be displayed under TalleRex in CAD Plugin</param>
        /// <param name="processId">Process Id for the TalleRex application</param>
        /// <returns>A GUID for the session between TalleRex app and the CAD plug-in</returns>
        Guid Register(string applicationName, int processId);

        /// <summary>
        /// Updates the project name associated with a specific session between the CAD plugin and TalleRex.
        /// </summary>
        /// <param name="prjName">Project name</param>
        /// <param name="sessionId">Session Id</param>
        /// <param name="centralModelPath">Central model path of the project</param>
        void UpdateSessionProjectName(string prjName, Guid sessionId, string centralModelPath = null);

        /// <summary>
        /// Updates the project information associated with a specific session between the CAD plugin and TalleRex.
        /// </summary>
        /// <param name="prjInfo">Project Information. Contains GUID, Project name, and central model path</param>
        /// <param name="sessionId">Session Id</param>
        void UpdateSessionProjectInformation(Dictionary<string, string> prjInfo, Guid sessionId);

        /// <summary>
        /// Returns the next command that CAD plugin needs to execute
        /// </summary>
        /// <param name="sessionId">Session Id</param>
        string GetNextCommand(Guid sessionId);

        /// <summary>
        /// Terminates the session between the CAD plugin and the TalleRex.
        /// </summary>
        /// <param name="sessionId">Session Id</param>
        void EndSession(Guid sessionId);

        /// <summary>
        /// Notifies the CAD plugin that files are ready to be uploaded to the TalleRex server.
        /// </summary>
        /// <param name="paths">Collection of file paths</param>
        /// <returns>True if the plugin should take control of uploading the files, false if the TalleRex is uploading them</returns>
        bool UploadFiles(List<string> paths);

        /// <summary>
        /// Notifies the CAD plugin that certain elements failed to export and thus were not uploaded.
        /// </summary>
        /// <param name="failedExportNames">Collection of names of the elements that failed to export</param>
        bool ReportFailedExports(List<string> failedExportNames);

        /// <summary>
        /// Receives upload completion progress of the files from the CAD plugin.
        /// </summary>
        /// <param name="current">The current amount of uploaded files</param>
        /// <param name="total">The total amount of files to be uploaded</param>
        bool UpdateProgress(int current, int total = -1);

        /// <summary>
        /// Sends a ping to the CAD plugin to see if a instance of the CAD program having the plugin installed is currently running.
        /// </summary>
        /// <returns>True if the plugin is received the ping. False if it's not</returns>
        bool Ping();

        /// <summary>
        /// Passes information about the elements loaded from the TalleRex into the CAD plugin
        /// </summary>
        /// <param name="loadedFamilyInfo">Collection of element info</param>
        void ReceiveLoadedFamilies(List<LoadedElementInfo> loadedFamilyInfo);

        /// <summary>
        /// Asks the CAD plugin to load a family
        /// </summary>
        /// <param name="path">Path of the family file</param>
        /// <param name="place">Whether or not the element will be immediately placed in the current drawing</param>
        /// <param name="action">The method of loading</param>
        /// <param name="originalElementName">The name of the family that was being loaded</param>
        /// <param name="newElementName">The updated name of the element after loading. Usually the same as originalElementName</param>
        bool LoadFamily(string path, bool place, string action, string originalElementName = null, string newElementName = null);

        /// <summary>
        /// Asks the CAD plugin to load a type catalog
        /// </summary>
        /// <param name="path">Path of the type catalog file</param>
        /// <param name="typeNames">Names of the types in the type catalog</param>
        /// <param name="originalElementName">The name of the type catalog which was being loaded</param>
        /// <param name="newElementName">The name that the type catalog was saved as after loading</param>
        bool LoadTypeCatalog(string path, bool place, List<string> typeNames, string originalElementName = null, string newElementName = null);

        /// <summary>
        /// Asks the CAD plugin to load a family symbol
        /// </summary>
        /// <param name="path">Path of the family file</param>
        /// <param name="typeName">The name of the type that should be loaded</param>
        /// <param name="place">Whether or not the symbol will be immediately placed in the current drawing</param>
        bool LoadFamilySymbol(string path, string typeName, bool place);

        /// <summary>
        /// Asks the CAD plugin to verify if the specified elements are loaded or not
        /// </summary>
        /// <param name="requestedNamesToPlace">Names of the elements</param>
        bool GetLoadedFamilies(List<string> requestedNamesToPlace);

        /// <summary>
        /// Asks the CAD plugin to close TalleRex
        /// </summary>
        void Shutdown();

        /// <summary>
        /// Tells the TalleRex that the CAD plugin has finished uploading the specified files
        /// </summary>
        void CloseProgress();

        /// <summary>
        /// Asks the CAD plugin is a user is currently logged into the CAD program
        /// </summary>
        bool IsUserLoggedIn();

        /// <summary>
        /// Asks the CAD plugin to load a drawing
        /// </summary>
        /// <param name="path">Path of the drawing file</param>
        bool LoadDwg(string path);

        /// <summary>
        /// Asks the CAD plugin to load the drawing as an xref or as a block
        /// </summary>
        /// <param name="path">Path of the drawing file</param>
        /// <param name="isPlacing">Whether or not the drawing will replace the current drawing</param>
        /// <param name="action">The method of loading</param>
        /// <param name="originalFileName">The name of the drawing that was being loaded</param>
        /// <param name="alias">The updated name of the drawing after loading. Usually the same as originalFileName</param>
        bool InsertDwg(string path, bool isPlacing, string action, string originalFileName, string alias);

        /// <summary>
        /// Asks the CAD plugin to check if a block or dynamic block is loaded
        /// </summary>
        /// <param name="requestedNamesToPlace">Names of the blocks to check</param>
        bool GetLoadedBlocks(List<string> requestedNamesToPlace);

        /// <summary>
        /// Passes information about the blocks or dynamic blocks loaded from the TalleRex into the CAD plugin
        /// </summary>
        /// <param name="loadedElements">Collection of element info</param>
        void ReceiveLoadedBlocks(List<LoadedElementInfo> loadedElements);

        /// <summary>
        /// Gets the ID associated with the user's company from the CAD plugin
        /// </summary>
        Guid GetCompanyId();

        /// <summary>
        /// Asks the CAD plugin to open a project for browsing
        /// </summary>
        /// <param name="path">Path of the project</param>
        bool BrowseProject(string path);
        
        /// <summary>
        /// Ends all current project sessions
        /// Used when opening a new project browser window
        /// </summary>
        void EndBrowseProjectSessions();

        /// <summary>
        /// Tells CAD plugin that a session has started for browsing a project
        /// </summary>
        /// <param name="sessionId">Session Id</param>
        /// <param name="path">Path of the project</param>
        void BrowseProjectSessionStarted(Guid sessionId, string path);

        /// <summary>
        /// Tells the CAD plugin that a browse project session has failed
        /// </summary>
        void BrowseProjectSessionFailed(string path);

        /// <summary>
        /// Tells the CAD plugin that the browse project session ended
        /// </summary>
        /// <param name="sessionId">Session Id</param>
        void BrowseProjectSessionEnded(Guid sessionId);

        /// <summary>
        /// Asks the CAD plugin to retrieve all the open projects in the CAD program
        /// </summary>
        void GetOpenDocuments();

        /// <summary>
        /// Asks the CAD plugin to retrieve a list of elements in the specified project
        /// </summary>
        /// <param name="filename">Path of the file</param>
        void GetProjectContents(string filename);

        /// <summary>
        /// Passes a list of all of the paths of all open projects
        /// </summary>
        /// <param name="projectPaths">Collection of all the open project paths in the CAD program</param>
        void ReportOpenDocuments(List<string> projectPaths);

        /// <summary>
        /// Asks the CAD plugin to find a element's preview image in the project
        /// </summary>
        /// <param name="requestId">Request Id</param>
        /// <param name="projectPath">Path of the corresponding project file</param>
        /// <param name="elementId">ID of the element in the project</param>
        void RequestPreviewImage(Guid requestId, string projectPath, int elementId);

        /// <summary>
        /// Responds with the path of a preview image
        /// </summary>
        /// <param name="requestId">Request Id</param>
        /// <param name="path">Path of the preview image</param>
        void PreviewImageExtracted(Guid requestId, string path);

        /// <summary>
        /// Asks the CAD plugin to retrieve the list of types and compatible host programs for a specific family
        /// </summary>
        /// <param name="fileId">File Id</param>
        /// <param name="filename">Path of the family file</param>
        void GetSystemTypeInfo(Guid fileId, string filename);

        /// <summary>
        /// Sends a list of host file extensions and types that a specific type of family is compatible with
        /// </summary>
        /// <param name="sessionId">Session Id</param>
        /// <param name="fileId">File Id</param>
        /// <param name="familyName">Family Name</param>
        void ReportSystemTypeInfo(Guid? sessionId, Guid fileId, string familyName);

        /// <summary>
        /// Asks the CAD plugin to check and report if a shared parameter file needs updating
        /// </summary>
        void CheckSharedParameterUpdates();

        /// <summary>
        /// Asks the CAD plugin to update the shared parameter file
        /// </summary>
        /// <param name="sessionId">Session ID</param>
        void UpdateSharedParameterFile(Guid sessionId);
    }
}
