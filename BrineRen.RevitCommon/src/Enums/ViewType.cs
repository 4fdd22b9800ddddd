namespace BrineRen.RevitCommon.Enums
{
    /// <summary>
    /// The host's ViewType as add-in code sees it; members carry the host API's numbers,
    /// because the wrappers cast between the two.
    /// </summary>
    public enum ViewType
    {
        Undefined = 0,
        FloorPlan = 1,
        CeilingPlan = 2,
        ThreeD = 4,
        ProjectBrowser = 7,
        Legend = 11,
        Section = 117,
    }
}
