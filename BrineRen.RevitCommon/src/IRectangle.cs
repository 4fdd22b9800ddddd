namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Rectangle; only the members callers use.
    /// </summary>
    public interface IRectangle
    {
    }
}
