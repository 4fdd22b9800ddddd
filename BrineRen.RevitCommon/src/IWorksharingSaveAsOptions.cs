namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's WorksharingSaveAsOptions; only the members callers use.
    /// </summary>
    public interface IWorksharingSaveAsOptions
    {
    }
}
