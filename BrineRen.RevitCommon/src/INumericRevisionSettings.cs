namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's NumericRevisionSettings; only the members callers use.
    /// </summary>
    public interface INumericRevisionSettings
    {
        string Prefix { get; }
        string Suffix { get; }
        int StartNumber { get; }
    }
}
