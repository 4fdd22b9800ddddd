namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Category; only the members callers use.
    /// </summary>
    public interface ICategory
    {
        IElementId Id { get; }
        string Name { get; }
    }
}
