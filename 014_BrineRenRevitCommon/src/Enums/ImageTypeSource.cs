namespace BrineRen.RevitCommon.Enums
{
    /// <summary>
    /// Neutral copy of the host's ImageTypeSource; only the members callers name, numbered as the host API stand-in numbers them, since wrappers cast between the two.
    /// </summary>
    public enum ImageTypeSource
    {
        InstanceFile = 0,
        OtherFile = 1,
    }
}
