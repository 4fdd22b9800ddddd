namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Group; only the members callers use.
    /// </summary>
    public interface IGroup : IElement
    {
    }
}
