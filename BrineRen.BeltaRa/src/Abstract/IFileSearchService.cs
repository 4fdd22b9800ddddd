using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading.Tasks;
using BrineRen.BraririaCore.Entities;
using BrineRen.SelroMex.Entities;
using BrineRen.SelroMex.Entities.Search;

namespace BrineRen.BeltaRa.Abstract
{
	/// <summary>
	/// The API for Brariria's Document Search (Elasticsearch) Service
	/// </summary>
	[ServiceContract]
	public interface IFileSearchService
	{
		/// <summary>
		/// Returns a list of BraririaFileSearchResults based on the search criteria
		/// </summary>
		/// <param name="searchId"></param>
		/// <param name="rawSearchTerms"></param>
		/// <param name="libraries"></param>
		/// <param name="channels"></param>
		/// <param name="filterSettings"></param>
		/// <param name="start">Starting point for paginated results.</param>
		/// <param name="pullSize">Dictates the number of results to return.</param>
		/// <param name="version"></param>
		[OperationContract()]
		[WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<BraririaFileSearchResults> Search(Guid searchId, string rawSearchTerms, List<Guid> libraries, List<Guid> channels, SearchFilterSettings filterSettings, int start, int pullSize, Version version);

		/// <summary>
		/// Searches raw text for matching files; documents extracted using Solr/Tika.
		/// </summary>
		/// <param name="searchId">Brariria user/session id.</param>
		/// <param name="rawSearchTerms">Full search string, including filters.</param>
		/// <param name="libraryIds">Ids of all file libraries to search.</param>
		/// <param name="channels">Channels to include/exclude in results.</param>
		/// <param name="filterSettings">Other search filters.</param>
		/// <param name="start">Starting point for paginated results.</param>
		/// <param name="count">Dictates the number of results to return.</param>
		/// <param name="clientVersion"></param>
		/// <returns>A grouping of results, indexed by library, project, and type catalog</returns>
		[OperationContract]
		[WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<ContentSearchResults> Search410(Guid searchId, string rawSearchTerms, List<Guid> libraryIds, List<Guid> channels, SearchFilterSettings filterSettings, int start, int count, Version clientVersion);

		/// <summary>
		/// Searches for all parameters of matching Revit families
		/// </summary>
		/// <param name="fileIds">Ids for files to retrieve parameters for.</param>
		/// <param name="start">Paginated result starting point.</param>
		/// <param name="count">How many parameters to pull back per shard.</param>
		/// <returns></returns>
		[OperationContract()]
		[WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<List<ContentSearchResult.RevitParameter>> GetRevitParametersForFiles410(List<Guid> fileIds, int start, int count);

	}
}
