using System.Collections.Generic;
namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FillGrid; only the members callers use.
    /// </summary>
    public interface IFillGrid
    {
        double Angle { get; }
        double Offset { get; }
        IUV Origin { get; }
        double Shift { get; }
        IList<double> GetSegments();
    }
}
