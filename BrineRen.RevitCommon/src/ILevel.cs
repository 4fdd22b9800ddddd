namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Level; only the members callers use.
    /// </summary>
    public interface ILevel : IDatumPlane
    {
        double Elevation { get; }
    }
}
