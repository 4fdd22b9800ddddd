namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FormatOptions; only the members callers use.
    /// </summary>
    public interface IFormatOptions
    {
    }
}
