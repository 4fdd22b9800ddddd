namespace BrineRen.RevitCommon
{
    /// <summary>
    /// The host's DisplayUnitType as add-in code sees it; members carry the host API's numbers,
    /// because the wrappers cast between the two.
    /// </summary>
    public enum DisplayUnitType
    {
        DUT_METERS = 0,
        DUT_FEET_FRACTIONAL_INCHES = 1,
        DUT_UNDEFINED = 2,
    }
}
