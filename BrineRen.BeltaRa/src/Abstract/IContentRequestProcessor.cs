using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading.Tasks;
using BrineRen.BraririaCore.Entities;
using BrineRen.BraririaCore.Entities.Email;
using BrineRen.SelroMex.Entities;
using BrineRen.SelroMex.Enums;

namespace BrineRen.BeltaRa.Abstract
{
	/// <summary>
	/// The API for Brariria's Content Request Service
	/// </summary>
	[ServiceContract]
	public interface IContentRequestProcessor : IDisposable
	{
		#region ContentRequests
		/// <summary>
		/// Creates a new content request
		/// </summary>
		/// <param name="contentRequest"></param>
		/// <param name="sendNotification">If true, will send notifications on creation</param>
		/// <returns></returns>
		[OperationContract()]
		[WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<ContentRequestReturnModel> CreateContentRequest(ContentRequestModel contentRequest, bool sendNotification = false);
		/// <summary>
		/// Updates a content request with new values
		/// </summary>
		/// <param name="contentRequest"></param>
		/// <returns></returns>
		[OperationContract()]
		[WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<ContentRequestReturnModel> UpdateContentRequest(ContentRequestModel contentRequest);
		/// <summary>
		/// Changes the status of a content request
		/// </summary>
		/// <param name="contentRequestId"></param>
		/// <param name="status"></param>
		/// <param name="userId">Id of user changing status</param>
		/// <param name="sendNotification">if true, will send notification</param>
		/// <returns></returns>
		[OperationContract()]
		[WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<bool> ChangeContentRequestStatus(Guid contentRequestId, RequestStatus status, Guid userId, bool sendNotification = false);
		/// <summary>
		/// Returns a content request
		/// </summary>
		/// <param name="contentRequestId"></param>
		/// <returns></returns>
		[OperationContract()]
		[WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<ContentRequestModel> GetContentRequest(Guid contentRequestId);
		/// <summary>
		/// Returns all content requests in a company within a date range
		/// </summary>
		/// <param name="companyId"></param>
		/// <param name="userId">If provided, will filter results to exclude content requests where the user is not a member of the group</param>
		/// <param name="startDate"></param>
		/// <param name="endDate"></param>
		/// <returns></returns>
		[OperationContract()]
		[WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<List<ContentRequestModel>> GetContentRequests(Guid companyId, Guid userId, DateTime? startDate, DateTime? endDate);
		#endregion
		#region ContentRequestUploads
		/// <summary>
		/// Creates an upload ContentRequestUpload object and stores file information
		/// </summary>
		/// <param name="model">A data model with all required file information.</param>
		/// <param name="fileData">Contents of the primary file.</param>
		/// <param name="imageData">Contents of the preview image.</param>
		/// <param name="typeCatalogData">Contents of the .md file.</param>
		/// <returns>A string indicating success or any errors.</returns>
		[OperationContract()]
		[WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<Guid?> UploadFile(ContentRequestUploadModel model, string fileData, string imageData, string typeCatalogData);
		/// <summary>
		/// Creates an uploaded ContentRequestUpload object and stores file information.
		/// </summary>
		/// <param name="contentRequestId">Brariria content request id.</param>
		/// <param name="filename">Unedited filename.</param>
		/// <param name="filePath">Path on the local machine where the file was stored.</param>
		/// <param name="typeCatalogPath">The path to the type catalog file that was automatically generated from a template, etc.</param>
		/// <param name="previewImagePath">The path to the image file  that was automatically generated from the primary file, or overriden by the user provided in the upload dialog.</param>
		/// <param name="size">The size (in bytes) of the uploaded file.</param>
		/// <returns>A string indicating success or any errors.</returns>
		[OperationContract()]
		[WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<Guid?> UploadContentRequestFileByInfo(Guid contentRequestId, string filename, string filePath, string typeCatalogPath, string previewImagePath, long size, string fileData, string imageData, string typeCatalogData);
		/// <summary>
		/// Checks ContentRequest for uploads with matching FileLocations.
		/// </summary>
		/// <param name="contentRequestId">Brariria content request id.</param>
		/// <param name="contentRequestUploadModels">A list of ContentRequestUpload objects to compare to the current content requests.</param>
		/// <returns>
		/// Return true if a matching ContentRequestUpload is found. 
		/// A matching file uses condition contentRequestUpload.FileLocation = existingFile.FileLocation (File location is the full file name in google drive)
		/// </returns>
		[OperationContract()]
		[WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<bool> CheckForDuplicateFileInContentRequest(Guid contentRequestId, List<ContentRequestUploadModel> contentRequestUploadModels);
		/// <summary>
		/// Add a ContentRequestUpload to ContentRequest.
		/// </summary>
		/// <param name="file">The ContentRequestUpload data.</param>
		/// <returns>Boolean indicating success</returns>
		[OperationContract()]
		[WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<bool> AddFileToContentRequest(ContentRequestUploadModel file);
		/// <summary>
		/// Remove a ContentRequestUpload from ContentRequest.
		/// </summary>
		/// <param name="contentRequestId">The content request id</param>
		/// <param name="id">The id of the ContentRequestUpload</param>
		/// <returns>Boolean indicating success</returns>
		[OperationContract()]
		[WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<bool> RemoveFileFromContentRequest(Guid contentRequestId, Guid id);
		/// <summary>
		/// Completes a Content Request Upload process (removes temp flag on ContentRequest and changes status to "ReadyForReview").
		/// <para>Used by the Revit plugin to complete a sketchfab upload.</para>
		/// </summary>
		/// <param name="model">Data used to identify and complete the Content Request</param>
		/// <returns>Boolean indicating success</returns>
		[OperationContract()]
		[WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<bool> CompleteContentRequest(ContentRequestModel model);
		#endregion
		#region Attachments
		/// <summary>
		/// Add an attachment to the content request.
		/// </summary>
		/// <param name="contentRequestId">The content request</param>
		/// <param name="filename"></param>
		/// <param name="fileData"></param>
		/// <returns>Returns the id of the attachment if the upload succeeded.</returns>
		[OperationContract()]
		[WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<Guid?> AddAttachmentToRequest(Guid contentRequestId, string filename, string fileData);
		#endregion
		#region Comments
		/// <summary>
		/// Add a comment to a content request
		/// </summary>
		/// <param name="contentRequestId"></param>
		/// <param name="userId">Id of person making the comment</param>
		/// <param name="comment"></param>
		/// <param name="sendNotification">if true, send notifications</param>
		/// <returns>Returns the id of the added comment</returns>
		[OperationContract()]
		[WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<Guid?> AddCommentToContentRequest(Guid contentRequestId, Guid userId, string comment, bool sendNotification = false);
		/// <summary>
		/// Edits a content request comment
		/// </summary>
		/// <param name="contentRequestCommentId"></param>
		/// <param name="userId"></param>
		/// <param name="newComment"></param>
		/// <returns></returns>
		[OperationContract()]
		[WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<bool> EditContentRequestComment(Guid contentRequestCommentId, Guid userId, string newComment);
		/// <summary>
		/// Gets a list of content request comments
		/// </summary>
		/// <param name="contentRequestId"></param>
		/// <returns></returns>
		[OperationContract()]
		[WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<List<ContentRequestCommentModel>> GetContentRequestComments(Guid contentRequestId);
		/// <summary>
		/// Delete a comment from a content request.
		/// </summary>
		/// <param name="contentRequestCommentId"></param>
		/// <returns></returns>
		[OperationContract()]
		[WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<bool> DeleteContentRequestComment(Guid contentRequestCommentId);
		#endregion
		#region Downloads
		/// <summary>
		/// Get the bytes of a content file to download
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		[OperationContract()]
		[WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<byte[]> DownloadContentFile(Guid id);
		#endregion
		#region Notification Group
		/// <summary>
		/// Gets a list of users as indicated by the content request notification group(s)
		/// Can filter by notification type (role)
		/// </summary>
		/// <param name="contentRequestId"></param>
		/// <param name="notificationType">Filter by notification type (owner, manager, approver, subscriber)</param>
		/// <returns></returns>
		[OperationContract()]
		[WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<List<ContentRequestNotificationUserModel>> GetContentRequestNotificationUsers(Guid contentRequestId, ContentRequestNotificationType? notificationType = null);

		/// <summary>
		/// Sets the visible notification groups for the content request.
		/// </summary>
		/// <param name="contentRequestId"></param>
		/// <param name="notificationUserGroupIds">The Ids of the notification usergroups desired</param>
		/// <returns></returns>
		[OperationContract()]
		[WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task SetContentRequestNotificationGroups(Guid contentRequestId, IEnumerable<Guid> notificationUserGroupIds);
		#endregion
		#region Unsubscribe
		/// <summary>
		/// Creates an unsubscribe link that can be emailed to a user, which unsubscribes them from a given content request when clicked.
		/// </summary>
		/// <param name="contentRequestId"></param>
		/// <param name="userId"></param>
		/// <returns></returns>
		[OperationContract()]
		[WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<Guid?> AddUnsubscribeLink(Guid contentRequestId, Guid userId);

		/// <summary>
		/// Unsubscribes from a content request from an unsubscribe link.
		/// </summary>
		/// <param name="contentRequestUnsubscribeLinkId"></param>
		/// <returns></returns>
		[OperationContract()]
		[WebInvoke(BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task UnsubscribeFromContentRequest(Guid contentRequestUnsubscribeLinkId);

		#endregion
		#region FileScreening
		/// <summary>
		/// Filters a list of filenames for any existing ContentFiles.
		/// </summary>
		/// <param name="contentRequestId"></param>
		/// <param name="filenames"></param>
		/// <returns></returns>
		[OperationContract]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<ScreenedFileUpload> ScreenFileUploads(Guid contentRequestId, List<string> filenames);
		#endregion
		#region Notifications/Emailing
		/// <summary>
		/// Send an email notification to all content request users linked to a content request created event.
		/// </summary>
		/// <param name="contentRequestId"></param>
		/// <returns></returns>
		[OperationContract]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<List<SendMessageResponse>> SendContentRequestCreatedNotification(Guid contentRequestId);
		/// <summary>
		/// Send an email notification to all content request users linked to a content request updated event.
		/// </summary>
		/// <param name="contentRequestId"></param>
		/// <param name="changedByUserId">The id of the user that triggered the event.</param>
		/// <param name="newStatus">The new status of the content request.</param>
		/// <returns></returns>
		[OperationContract]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<List<SendMessageResponse>> SendContentRequestStatusUpdateNotification(Guid contentRequestId, Guid changedByUserId, string newStatus);
		/// <summary>
		/// Send an email notification to all content request users linked to a content request comment event.
		/// </summary>
		/// <param name="contentRequestId"></param>
		/// <param name="commenterFullName">The name to display as the comment author for the emails.</param>
		/// <param name="comment">The comment.</param>
		/// <returns></returns>
		[OperationContract]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<List<SendMessageResponse>> SendContentRequestCommentNotification(Guid contentRequestId, string commenterFullName, string comment);
		#endregion

		#region AWS
		/// <summary>
		/// Returns the name of the S3 bucket and the signed URL to use when uploading a file to the Brariria S3 bucket. 
		/// </summary>
		/// <param name="contentRequestUploadModel" ></param>
		/// <returns></returns>
		[OperationContract]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
		Task<PreparedS3ContentRequestUploadSettings> PrepareS3ContentRequestUpload(ContentRequestUploadModel contentRequestUploadModel);
		#endregion
	}
}
