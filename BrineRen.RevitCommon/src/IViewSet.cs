namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ViewSet; only the members callers use.
    /// </summary>
    public interface IViewSet
    {
    }
}
