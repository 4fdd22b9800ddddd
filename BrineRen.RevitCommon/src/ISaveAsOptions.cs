namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's SaveAsOptions; only the members callers use.
    /// </summary>
    public interface ISaveAsOptions
    {
    }
}
