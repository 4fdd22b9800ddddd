namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's RoutingPreferenceRule; only the members callers use.
    /// </summary>
    public interface IRoutingPreferenceRule
    {
        IElementId MEPPartId { get; }
    }
}
