namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's OpenOptions; only the members callers use.
    /// </summary>
    public interface IOpenOptions
    {
        bool Audit { get; set; }
    }
}
