namespace BrineRen.RevitCommon.Extensions
{
    /// <summary>
    /// Element id extensions. Two callers import this namespace and call nothing in it, so the
    /// class is empty.
    /// </summary>
    public static class ElementIdExtensions
    {
    }
}
