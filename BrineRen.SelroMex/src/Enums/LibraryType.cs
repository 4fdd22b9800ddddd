namespace BrineRen.SelroMex.Enums
{
	/// <summary>
	/// Unknown is 0 and is the default for an unset field.
	/// </summary>
	public enum LibraryType
	{
		Unknown = 0,

		/// <summary>
		/// Company variant of libraries are private (against Shared which is public)
		/// </summary>
		Company = 1,

		/// <summary>
		/// Shared variant of libraries are public (against Company which is private)
		/// </summary>
		Shared = 2,

		/// <summary>
		/// Public variant of libraries are hosted by other users (or against the legacy system's public variant which is curated)
		/// </summary>
		Public = 3,
	}
}
