namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's CompoundStructure; only the members callers use.
    /// </summary>
    public interface ICompoundStructure
    {
    }
}
