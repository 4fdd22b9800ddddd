namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's WorksetId; only the members callers use.
    /// </summary>
    public interface IWorksetId
    {
        int IntegerValue { get; }
    }
}
