namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's SpatialElement; only the members callers use.
    /// </summary>
    public interface ISpatialElement : IElement
    {
        double Area { get; }
        string Number { get; }
    }
}
