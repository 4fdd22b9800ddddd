namespace BrineRen.BraririaCore.ProjectAnalytics
{
    /// <summary>
    /// Models not yet assigned to a project space (IProjectSpaceService.GetUnassignedModels).
    /// Only passed over the wire by the service contracts; no code reads a member, so it has none.
    /// </summary>
    public class UnassignedModels
    {
    }
}
