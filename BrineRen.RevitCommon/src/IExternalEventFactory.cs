namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ExternalEventFactory; only the members callers use.
    /// </summary>
    public interface IExternalEventFactory
    {
    }
}
