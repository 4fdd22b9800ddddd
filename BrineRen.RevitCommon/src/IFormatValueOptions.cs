namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FormatValueOptions; only the members callers use.
    /// </summary>
    public interface IFormatValueOptions
    {
    }
}
