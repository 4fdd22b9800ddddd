namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Materials; only the members callers use.
    /// </summary>
    public interface IMaterials
    {
    }
}
