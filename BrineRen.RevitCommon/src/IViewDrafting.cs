namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ViewDrafting; only the members callers use.
    /// </summary>
    public interface IViewDrafting : IView
    {
    }
}
