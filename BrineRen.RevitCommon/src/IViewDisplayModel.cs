namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ViewDisplayModel; only the members callers use.
    /// </summary>
    public interface IViewDisplayModel
    {
    }
}
