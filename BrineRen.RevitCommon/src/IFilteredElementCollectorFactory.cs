namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FilteredElementCollectorFactory; only the members callers use.
    /// </summary>
    public interface IFilteredElementCollectorFactory
    {
    }
}
