namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's SiteLocation; only the members callers use.
    /// </summary>
    public interface ISiteLocation : IElementType
    {
        double Latitude { get; }
        double Longitude { get; }
    }
}
