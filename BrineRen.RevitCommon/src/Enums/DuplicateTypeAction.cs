namespace BrineRen.RevitCommon.Enums
{
    /// <summary>
    /// The host's DuplicateTypeAction as add-in code sees it; members carry the host API's numbers,
    /// because the wrappers cast between the two.
    /// </summary>
    public enum DuplicateTypeAction
    {
        UseDestinationTypes = 1,
    }
}
