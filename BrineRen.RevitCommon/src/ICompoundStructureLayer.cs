namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's CompoundStructureLayer; only the members callers use.
    /// </summary>
    public interface ICompoundStructureLayer
    {
    }
}
