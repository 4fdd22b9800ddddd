/*
 * Records a space with its number and area, copied straight from the space element.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsSpace : AnalyticsElement
    {
        public string Number { get; set; }

        public double Area { get; set; }

        public AnalyticsSpace(ISpace space) : base(space)
        {
            Number = space.Number;
            Area = space.Area;
        }
    }
}
