namespace BrineRen.BeltaRa.Abstract
{
	/// <summary>
	/// Factory class to produce repository objects
	/// </summary>
	public interface IContentRepositoryFactory
	{
		/// <summary>
		/// Returns a content repository
		/// </summary>
		/// <returns></returns>
		IContentRepository ContentRepository();

		/// <summary>
		/// Creates a DocumentSearchService (unless there is a valid one cached)
		/// </summary>
		/// <returns></returns>
		IFileSearchService GetFileSearchService();

		/// <summary>
		/// Creates a ContentRequestService object.
		/// </summary>
		/// <returns></returns>
		IContentRequestProcessor GetContentRequestService();

		/// <summary>
		/// Creates a ProjectSpaceService object.
		/// </summary>
		/// <returns></returns>
		IProjectSpaceService GetProjectSpaceService();
	}
}
