namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticExternalEvent; only the members callers use.
    /// </summary>
    public interface IStaticExternalEvent
    {
        IExternalEvent Create(IExternalEventHandler handler);
    }
}
