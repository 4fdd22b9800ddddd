/*
 * Classifies how revisions compare; Unknown is zero, the default value.
 */
namespace BrineRen.SelroMex.Enums
{
	public enum RevisionTypeEnum
	{
		Unknown = 0,

		SameRevision = 1,

		DifferentRevision = 2,

		ModifiedRevision = 3,
	}
}
