namespace BrineRen.SelroMex.Enums
{
	/// <summary>
	/// Handle Request's ImagePreview Status
	/// </summary>
	public enum ImageStatus
	{
		/// <summary>
		/// This Image comes a new image directly from UF
		/// </summary>
		Created = 1,

		/// <summary>
		/// The Image is marked to regenerate
		/// </summary>
		Regenerate = 2,

		/// <summary>
		/// The Image is set as Complete
		/// </summary>
		Complete = 3,

		/// <summary>
		/// The Image has an error and need to regenerate
		/// </summary>
		Error = 4,
	}
}
