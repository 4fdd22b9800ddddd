namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ValueParsingOptions; only the members callers use.
    /// </summary>
    public interface IValueParsingOptions
    {
    }
}
