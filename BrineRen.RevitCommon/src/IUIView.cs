namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's UIView; only the members callers use.
    /// </summary>
    public interface IUIView
    {
    }
}
