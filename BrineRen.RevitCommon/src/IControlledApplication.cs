namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ControlledApplication; only the members callers use.
    /// </summary>
    public interface IControlledApplication
    {
    }
}
