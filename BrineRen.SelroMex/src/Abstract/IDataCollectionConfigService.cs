/*
 * Defines a WCF service contract for reading, creating and saving data collection settings at
 * company and project level, and for managing which projects inherit company settings. Every
 * operation returns a Task, so callers await each result. Save, inheritance and copy operations
 * also take a user id beside the target ids, and they report their outcome as a bool.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using BrineRen.SelroMex.ProjectAnalytics;

namespace BrineRen.SelroMex.Abstract
{
    [ServiceContract]
    public interface IDataCollectionConfigService
    {
        [OperationContract]
        Task<DataCollectionSettings> GetCompanyConfig(Guid companyId);

        [OperationContract]
        Task<DataCollectionSettings> CreateCompanyConfig(Guid companyId);

        [OperationContract]
        Task<DataCollectionSettings> GetProjectConfig(Guid projectId, Guid companyId);

        [OperationContract]
        Task<DataCollectionSettings> CreateProjectConfig(Guid projectId, Guid companyId);

        [OperationContract]
        Task<bool> SaveCompanyConfig(Guid companyId, Guid userId, DataCollectionSettings config);

        [OperationContract]
        Task<bool> SaveProjectConfig(Guid projectId, Guid companyId, Guid userId, DataCollectionSettings config);

        [OperationContract]
        Task<List<DataCollectionSettings>> GetProjectConfigs(Guid companyId);

        /// <summary>
        /// Takes separate lists for ids that should and should not inherit, so both sets can be
        /// updated in one call.
        /// </summary>
        [OperationContract]
        Task<bool> UpdateInheritance(Guid companyId, Guid userId, List<Guid> inheritors, List<Guid> nonInheritors);

        [OperationContract]
        Task<bool> UpdateProjectInheritance(Guid companyId, Guid projectId, Guid userId, bool inheritFromCompany);

        [OperationContract]
        Task<CompanyInheritance> GetCompanyInheritance(Guid companyId);

        /// <summary>
        /// Copies settings from the one copyFromProject to each id in copyToProjects.
        /// </summary>
        [OperationContract]
        Task<bool> CopyProjectConfig(Guid companyId, Guid userId, Guid copyFromProject, List<Guid> copyToProjects);

        /// <summary>
        /// Timing data is keyed by company, project and Revit project ids together.
        /// </summary>
        [OperationContract]
        Task<bool> ReportCollectionTimeData(Guid companyId, Guid projectId, Guid revitProjectId, DataCollectionTimeInfo collectionTimeInfo);
    }

}
