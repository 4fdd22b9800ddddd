/*
 * Declares the WCF contract through which clients read and change project spaces, the Revit
 * projects and sessions under them, pins of libraries and channels, health indicator configs,
 * activity lists and analytics data. Every operation has the same WebInvoke setup: JSON in and
 * out, with the request body wrapped in one object whose member names match the parameter names,
 * while each result comes back as a bare JSON value. No Method or UriTemplate is given, so each
 * operation answers POST at a path equal to its method name. Every operation returns Task, and the
 * interface itself holds no state and sets no call order.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading.Tasks;
using BrineRen.BraririaCore.Entities;
using BrineRen.SelroMex.Entities;
using BrineRen.SelroMex.Entities.Revit;
using BrineRen.BraririaCore.ProjectAnalytics;

namespace BrineRen.BeltaRa.Abstract
{
    /// <summary>
    /// Operation names must be unique within a WCF contract, so adding an overload of any method
    /// here needs a distinct Name on its OperationContract.
    /// </summary>
    [ServiceContract]
    public interface IProjectSpaceService
    {
        /// <summary>
        /// The reply body is the bare JSON literal true or false, because only the request is
        /// wrapped.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task<bool> IsTrackingEnabled(List<Guid> companyIds, RevitProjectSession session);

        /// <summary>
        /// The result is sent as a JSON array of Guid strings. An empty list and a null reply are
        /// different values on the wire.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task<List<Guid>> GetActiveRevitProjectIds(List<Guid> companyIds, string centralModelPath);

        /// <summary>
        /// Only a Task comes back, so a web caller gets no result value in the reply body.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task RecordSession(List<Guid> companyIds, RevitProjectSession session);

        // CRUD
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task<List<ProjectSpace>> GetProjectSpaces();

        /// <summary>
        /// projectSpaceId is nullable, so a JSON null or an absent member is a valid argument here.
        /// What null selects is left to the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task<List<RevitProject>> GetRevitProjects(Guid? projectSpaceId);

        /// <summary>
        /// Renaming revitProjectId would break web callers, since the parameter name is the key
        /// they send in the wrapped JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task<List<RevitProjectSession>> GetRevitProjectSessions(Guid revitProjectId);

        /// <summary>
        /// The Obsolete attribute only makes C# callers that compile against this interface get a
        /// warning. The operation stays in the contract, and web clients, who never see the
        /// attribute, can still call it.
        /// </summary>
        [Obsolete("Portal 2.7.0 - Portal Analytics makes this obsolete. Please use CreateProjectSpaceWithSettings instead.")]
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task<ProjectSpace> CreateProjectSpace(ProjectSpace space);

        /// <summary>
        /// Both arguments travel as two sibling members of one wrapped JSON object, named space and
        /// spaceSettings.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task<ProjectSpace> CreateProjectSpaceWithSettings(ProjectSpace space, ProjectSpaceSettings spaceSettings);

         /// <summary>
         /// This member is indented one column further than its neighbours, but the extra space
         /// changes nothing for the compiler.
         /// </summary>
         [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task SaveProjectSpace(ProjectSpace projectSpace);

        /// <summary>
        /// A JSON caller must send the id as the member projectSpaceId inside an object, not as a
        /// bare string.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task<ProjectSpace> GetProjectSpace(Guid projectSpaceId);

        /// <summary>
        /// The contract returns nothing, so a caller cannot tell from the reply body whether
        /// anything was removed.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task DeleteProjectSpace(Guid projectSpaceId);

        /// <summary>
        /// The created RevitProject is returned, so a caller can read back any values the service
        /// fills in instead of relying on what it sent.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task<RevitProject> CreateRevitProject(RevitProject revitProject);

        /// <summary>
        /// The Guid is sent as a JSON string in the projectSpaceId-style wrapper, here under the
        /// member name revitProjectId.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task<RevitProject> GetRevitProject(Guid revitProjectId);

        /// <summary>
        /// The attribute arguments sit one column to the left of the others here, which is only
        /// layout and changes nothing.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)]
        Task SaveRevitProject(RevitProject revitProject);

        /// <summary>
        /// This follows the same single-Guid, no-result form as DeleteProjectSpace.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task DeleteRevitProject(Guid revitProjectId);

        /// <summary>
        /// The session is fetched by its own id, not through its project.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task<RevitProjectSession> GetRevitProjectSession(Guid revitProjectSessionId);

        /// <summary>
        /// Only the session id is sent, so the owning project does not have to be known to the
        /// caller.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task DeleteRevitProjectSession(Guid revitProjectSessionId);

        //ProjectPins
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task<ProjectSpacePins> GetProjectSpacePins(Guid projectSpaceId);

        /// <summary>
        /// The lookup key is a plain string, so case and spacing in projectName are passed through
        /// exactly as sent.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task<ProjectSpacePins> GetProjectSpacePinsByProjectName(string projectName);

        /// <summary>
        /// Both strings are sent side by side. The contract says nothing about how they combine.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task<ProjectSpacePins> GetProjectSpacePinsByProjectNameAndModelPath(string projectName, string centralModelPath);

        /// <summary>
        /// The whole ProjectSpacePins object is sent at once, unlike the id-list operations below.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task SaveProjectSpacePins(ProjectSpacePins projectSpacePins);

        /// <summary>
        /// libraryIds and channelIds are reference types, so the contract also lets JSON null
        /// through for either list.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task AddToProjectSpacePins(Guid projectSpaceId, List<Guid> libraryIds, List<Guid> channelIds);

        /// <summary>
        /// This has the same shape as AddToProjectSpacePins, with one project space id and two id
        /// lists.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task RemoveFromProjectSpacePins(Guid projectSpaceId, List<Guid> libraryIds, List<Guid> channelIds);

        /// <summary>
        /// The result is returned as a bare JSON array of ProjectSpaceSource objects.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task<List<ProjectSpaceSource>> GetSources(Guid projectSpaceId);

        /// <summary>
        /// All four lists for adding and removing libraries and channels arrive in one request.
        /// AddToProjectSpacePins and RemoveFromProjectSpacePins carry the same kinds of ids split
        /// over two requests.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task MutateProjectSpacePins(Guid projectSpaceId, List<Guid> librariesToAdd, List<Guid> librariesToRemove, List<Guid> channelsToAdd, List<Guid> channelsToRemove);

        /// <summary>
        /// startDate is nullable, and the JSON serializer WCF uses by default writes DateTime
        /// values in its "\/Date(milliseconds)\/" form rather than ISO text.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task<List<string>> GetProjectAnalyticsProjectList(DateTime? startDate);

        /// <summary>
        /// sourceTypeId is typed as string here, while CreateHealthIndicatorConfig takes a Guid. On
        /// the wire a Guid is also a JSON string, so both arrive as strings. The returned config is
        /// opaque text, and the contract does not check its structure.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task<string> GetHealthIndicatorConfigs(string sourceTypeId, string sourceConfigType, bool shouldPullDefaultIfMissing);

        /// <summary>
        /// healthConfig is passed as raw text, so the contract does not validate its content.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task CreateHealthIndicatorConfig(Guid typeId, string configType, string healthConfig);

        /// <summary>
        /// start and count are plain ints, and the contract itself places no range on them.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task<List<ProjectSpaceActivity>> GetProjectSpaceActivities(int start, int count);

        /// <summary>
        /// This has the same paging parameters as GetProjectSpaceActivities, plus the project space
        /// id as a third member of the wrapped body.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task<List<ProjectSpaceActivity>> GetProjectSpaceActivitiesForProjectSpace(int start, int count,
            Guid projectSpaceId);

        /// <summary>
        /// loggedInCompanyId is nullable, so it may be JSON null while companyIds and
        /// centralModelPath are still sent.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task<AnalyticsInfo> GetAnalyticsInfo(List<Guid> companyIds, string centralModelPath, Guid? loggedInCompanyId);

        /// <summary>
        /// The defaults are filled in by the C# compiler only at call sites that use this interface
        /// directly. They are not part of the service description, so a JSON caller should send
        /// every member it relies on, such as count 50.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest,
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json)]
        Task<UnassignedModels> GetUnassignedModels(string query = "", string sort = "", bool includeIgnored = false, 
                                                   int start = 0, int count = 50);
    }
}
