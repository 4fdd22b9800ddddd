/*
 * Records a room's number and area, plus its department and occupancy read from parameters by
 * display name.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsRoom : AnalyticsElement
    {
        public string Number { get; set; }

        public double Area { get; set; }

        public string Occupancy { get; set; }

        public string Department { get; set; }


        public AnalyticsRoom(IRoom room) : base(room)
        {
            Number = room.Number;
            var departmentParameter = room.get_Parameter("Department");
            var occupancyParameter = room.get_Parameter("Occupancy");
            Area = room.Area;
            // A missing parameter, or one with no value, gives null; otherwise the parameter's
            // string value is stored.
            Department = departmentParameter is null || departmentParameter.IsNull ? null : departmentParameter.AsString();
            Occupancy = occupancyParameter is null || occupancyParameter.IsNull ? null : occupancyParameter.AsString();
        }
    }
}
