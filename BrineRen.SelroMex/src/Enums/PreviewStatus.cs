namespace BrineRen.SelroMex.Enums
{
	/// <summary>
	/// Handle Request's Request Status
	/// </summary>
	public enum PreviewStatus
	{
		/// <summary>
		/// Preview Requested
		/// </summary>
		Requested = 0,

		/// <summary>
		/// Preview being processed
		/// </summary>
		Processing = 1,

		/// <summary>
		/// Preview Completed
		/// </summary>
		Processed = 2,

		/// <summary>
		/// Preview failed
		/// </summary>
		Error = 3,
	}
}
