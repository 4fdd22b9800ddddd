using System.Collections.Generic;
namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FillPattern; only the members callers use.
    /// </summary>
    public interface IFillPattern
    {
        bool IsSolidFill { get; }
        FillPatternTarget Target { get; }
        IList<IFillGrid> GetFillGrids();
    }
}
