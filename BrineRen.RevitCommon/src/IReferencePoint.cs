namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ReferencePoint; only the members callers use.
    /// </summary>
    public interface IReferencePoint : IElement
    {
    }
}
