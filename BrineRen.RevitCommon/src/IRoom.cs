namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Room; only the members callers use.
    /// </summary>
    public interface IRoom : ISpatialElement
    {
    }
}
