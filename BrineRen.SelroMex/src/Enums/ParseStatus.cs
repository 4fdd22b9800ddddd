namespace BrineRen.SelroMex.Enums
{
	/// <summary>
	/// Handle Request's Parse Status
	/// </summary>
	public enum ParseStatus
	{
		/// <summary>
		/// Not parsed nor requested
		/// </summary>
		NotRequested = 1,

		/// <summary>
		/// Requested to be parsed but not being processed yet.
		/// </summary>
		Requested = 2,

		/// <summary>
		/// Is being parsed right now.
		/// </summary>
		Processing = 3,

		/// <summary>
		/// Completed being successfully parsed.
		/// </summary>
		Parsed = 4,

		/// <summary>
		/// Parsing failed, it will be retried
		/// </summary>
		Error = 5,
	}
}
