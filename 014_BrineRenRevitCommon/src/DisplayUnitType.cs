namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral copy of the host's DisplayUnitType; only the members callers name, numbered as the host API stand-in numbers them, since wrappers cast between the two.
    /// </summary>
    public enum DisplayUnitType
    {
        DUT_METERS = 0,
        DUT_FEET_FRACTIONAL_INCHES = 1,
        DUT_UNDEFINED = 2,
    }
}
