namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's DuplicateTypeNamesHandlerArgs; only the members callers use.
    /// </summary>
    public interface IDuplicateTypeNamesHandlerArgs
    {
    }
}
