namespace BrineRen.RevitCommon
{
    /// <summary>
    /// The host's ParameterType as add-in code sees it; members carry the host API's numbers,
    /// because the wrappers cast between the two.
    /// </summary>
    public enum ParameterType
    {
        Invalid = 0,
    }
}
