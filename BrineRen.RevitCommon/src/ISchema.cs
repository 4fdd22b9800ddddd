namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Schema; only the members callers use.
    /// </summary>
    public interface ISchema
    {
        IField GetField(string p);
        bool IsNull { get; }
    }
}
