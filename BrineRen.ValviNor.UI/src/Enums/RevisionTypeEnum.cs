namespace BrineRen.ValviNor.UI.Enums
{
    ///<summary>
    ///enum defines the result of comparing two revisions
    ///</summary>
    public enum RevisionTypeEnum
    {
        /// <summary>
        /// Null value.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// They are the same revision.
        /// </summary>
        SameRevision = 1,

        /// <summary>
        /// They are different revisions.
        /// </summary>
        DifferentRevision = 2,

        /// <summary>
        /// Revision was modified.
        /// </summary>
        ModifiedRevision = 3
    }
}
