namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's RoutingPreferenceManager; only the members callers use.
    /// </summary>
    public interface IRoutingPreferenceManager
    {
    }
}
