namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ElementId; only the members callers use.
    /// </summary>
    public interface IElementId
    {
        int IntegerValue { get; }
        long Value { get; }
        IElementId InvalidElementId { get; }
    }
}
