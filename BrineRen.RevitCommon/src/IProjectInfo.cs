namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ProjectInfo; only the members callers use.
    /// </summary>
    public interface IProjectInfo : IElement
    {
        string BuildingName { get; }
    }
}
