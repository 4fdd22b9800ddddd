// Stand-in for the Revit API (host program, not rebuilt): project-wide elements (project information,
// site location, phases, levels) with their values kept in the element's stored data.
using System;

namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        internal string GetText(string key) => Data.Value<string>(key) ?? "";
        internal void SetText(string key, string value) => Data[key] = value;
        internal double GetNumber(string key) => Data.Value<double?>(key) ?? 0;
        internal void SetNumber(string key, double value) => Data[key] = value;
    }

    public partial class ProjectInfo : Element
    {
        public string Address { get => GetText("address"); set => SetText("address", value); }
        public string Author { get => GetText("author"); set => SetText("author", value); }
        public string BuildingName { get => GetText("buildingName"); set => SetText("buildingName", value); }
        public string ClientName { get => GetText("clientName"); set => SetText("clientName", value); }
        public string IssueDate { get => GetText("issueDate"); set => SetText("issueDate", value); }
        public string Number { get => GetText("number"); set => SetText("number", value); }
        public string OrganizationDescription { get => GetText("organizationDescription"); set => SetText("organizationDescription", value); }
        public string OrganizationName { get => GetText("organizationName"); set => SetText("organizationName", value); }
        public string Status { get => GetText("status"); set => SetText("status", value); }
    }

    public partial class SiteLocation : ElementType
    {
        public double Latitude { get => GetNumber("latitude"); set => SetNumber("latitude", value); }
        public double Longitude { get => GetNumber("longitude"); set => SetNumber("longitude", value); }
        public double TimeZone { get => GetNumber("timeZone"); set => SetNumber("timeZone", value); }
        public string PlaceName { get => GetText("placeName"); set => SetText("placeName", value); }
        public string WeatherStationName => GetText("weatherStationName");
        public DateTime ConvertFromProjectTime(DateTime projectTime) => projectTime.AddHours(-TimeZone);
        public DateTime ConvertToProjectTime(DateTime inputTime) => inputTime.AddHours(TimeZone);
    }

    public partial class Phase : Element { }

    public partial class Level : DatumPlane
    {
        public double Elevation { get => GetNumber("elevation"); set => SetNumber("elevation", value); }
        /// <summary>
        /// Same as Elevation here, whereas in Revit ProjectElevation is measured from the project
        /// origin and Elevation from the level type's elevation base, so the two can differ.
        /// </summary>
        public double ProjectElevation => Elevation;
    }

    public partial class LevelType : LineAndTextAttrSymbol { }
}
