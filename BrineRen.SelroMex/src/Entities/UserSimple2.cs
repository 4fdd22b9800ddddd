/*
 * Minimal user record of an email address and first and last names.
 */
namespace BrineRen.SelroMex.Entities
{
	public class UserSimple2
	{
		public string Email { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
	}
}
