namespace BrineRen.RevitCommon
{
    /// <summary>
    /// The host's RoutingPreferenceRuleGroupType as add-in code sees it; members carry the host API's numbers,
    /// because the wrappers cast between the two.
    /// </summary>
    public enum RoutingPreferenceRuleGroupType
    {
    }
}
