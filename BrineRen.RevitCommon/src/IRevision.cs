namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Revision; only the members callers use.
    /// </summary>
    public interface IRevision : IElement
    {
        string Description { get; }
        bool Issued { get; }
        string IssuedBy { get; }
        string IssuedTo { get; }
        string RevisionDate { get; }
        string RevisionNumber { get; }
        int SequenceNumber { get; }
    }
}
