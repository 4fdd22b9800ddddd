namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Instance; only the members callers use.
    /// </summary>
    public interface IInstance : IElement
    {
    }
}
