/*
 * Wraps a Revit SiteLocation as an element type that carries geographic data. Latitude, longitude,
 * place name and time zone are read and written straight through to Revit, and the two
 * time-conversion calls pass through to the Revit object as well.
 */
using System;
using BrineRen.RevitCommon;
using Revit = Autodesk.Revit;
using DB = Autodesk.Revit.DB;
using DG = Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace BrineRen.Revit
{
	public class SiteLocationWrapper : ElementTypeWrapper, ISiteLocation
    {
        /// <summary>
        /// Keeps a typed reference next to the base class's element, so members can reach
        /// SiteLocation without casting.
        /// </summary>
        private readonly DB.SiteLocation _siteLocation;

        public SiteLocationWrapper(DB.SiteLocation siteLocation) : base(siteLocation)
        {
            _siteLocation = siteLocation;
        }

        /// <summary>
        /// Result and time semantics come from Revit's SiteLocation; the wrapper only forwards the
        /// call.
        /// </summary>
        public DateTime ConvertFromProjectTime(DateTime projectTime)
        {
            return _siteLocation.ConvertFromProjectTime(projectTime);
        }

        public DateTime ConvertToProjectTime(DateTime inputTime)
        {
            return _siteLocation.ConvertToProjectTime(inputTime);
        }

        public double Latitude { get => _siteLocation.Latitude; set => _siteLocation.Latitude = value; }
        public double Longitude { get => _siteLocation.Longitude; set => _siteLocation.Longitude = value; }
        public string PlaceName { get => _siteLocation.PlaceName; set => _siteLocation.PlaceName = value; }
        public double TimeZone { get => _siteLocation.TimeZone; set => _siteLocation.TimeZone = value; }
        /// <summary>
        /// Read-only, because the property has no setter.
        /// </summary>
        public string WeatherStationName => _siteLocation.WeatherStationName;
    }
}
