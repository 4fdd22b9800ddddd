namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ReferenceWithContext; only the members callers use.
    /// </summary>
    public interface IReferenceWithContext
    {
    }
}
