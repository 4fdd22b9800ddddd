using System.ComponentModel;


namespace BrineRen.SelroMex.Enums
{
	/// <summary>
	/// Descriptions are lower-case phrases, so they can sit inside a sentence.
	/// </summary>
	public enum NotificationEntityType
	{
		/// <summary>
		/// Relating to a FileRevision entity
		/// </summary>
		[Description("uploaded file")]
		FileRevision = 0,

		/// <summary>
		/// Relating to a FileRevisionBatch entity
		/// </summary>
		[Description("uploaded file batch")]
		FileRevisionBatch = 1,
	}
}
