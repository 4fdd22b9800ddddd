namespace BrineRen.SelroMex.Enums
{
	/// <summary>
	/// Numbering starts at 1, so 0 matches neither member.
	/// </summary>
	public enum UserType
	{
		/// <summary>
		/// Admin: user_type == 1
		/// </summary>
		Admin = 1,
		/// <summary>
		/// User: user_type != 1
		/// </summary>
		User = 2,
	}
}
