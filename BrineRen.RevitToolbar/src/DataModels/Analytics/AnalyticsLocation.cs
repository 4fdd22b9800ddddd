/*
 * Captures a location as X, Y and Z coordinates. Only point locations are copied, so a null
 * location, another location kind or a null point leaves all three at zero.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsLocation
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public AnalyticsLocation(ILocation location)
        {
            var point = (location as ILocationPoint)?.Point;
            if (point != null)
            {
                X = point.X;
                Y = point.Y;
                Z = point.Z;
            }
        }
    }
}
