namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's View3D; only the members callers use.
    /// </summary>
    public interface IView3D : IView
    {
    }
}
