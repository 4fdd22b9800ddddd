namespace BrineRen.BraririaCore.ProjectAnalytics
{
    /// <summary>
    /// Analytics information of a central model (IProjectSpaceService.GetAnalyticsInfo).
    /// Only passed over the wire by the service contracts; no code reads a member, so it has none.
    /// </summary>
    public class AnalyticsInfo
    {
    }
}
