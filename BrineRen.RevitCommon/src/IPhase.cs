namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Phase; only the members callers use.
    /// </summary>
    public interface IPhase : IElement
    {
    }
}
