namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ExternalEvent; only the members callers use.
    /// </summary>
    public interface IExternalEvent
    {
    }
}
