namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's DatumPlane; only the members callers use.
    /// </summary>
    public interface IDatumPlane : IElement
    {
    }
}
