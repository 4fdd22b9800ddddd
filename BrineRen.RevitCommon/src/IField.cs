namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Field; only the members callers use.
    /// </summary>
    public interface IField
    {
    }
}
