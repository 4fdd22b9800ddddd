/*
 * Exposes a Revit HVAC zone through the IZone interface, reading and writing the Zone element held
 * in the ElementWrapper base. Loads, areas, volumes and set points pass straight through to the
 * Revit properties. Boundary curves, spaces and phase are rewrapped in their matching wrapper
 * types on every read. Setters change the Revit element itself, so, like any Revit model change,
 * they need an open transaction.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class ZoneWrapper : ElementWrapper, IZone
    {
        /// <summary>
        /// Views the base class's _element as a Zone, and the setter stores into that same field,
        /// so both names refer to one object. If _element holds something other than a Zone, the
        /// getter returns null.
        /// </summary>
        protected Zone _zone { get => _element as Zone; set => _element = value; }

        public ZoneWrapper(Zone zone) : base(zone)
        {
        }

        public double Area => _zone.Area;

        /// <summary>
        /// Returns null when Revit reports no boundary. Otherwise it builds a new list on each
        /// read, with each Revit Curve wrapped in a CurveWrapper, so adding to or removing from the
        /// list does not change the zone.
        /// </summary>
        public IList<ICurve> Boundary => _zone.Boundary?.Cast<Curve>().Select(x => (ICurve)new CurveWrapper(x)).ToList();

        public double CalculatedCoolingLoad => _zone.CalculatedCoolingLoad;

        public double CalculatedHeatingLoad => _zone.CalculatedHeatingLoad;

        public double CalculatedSupplyAirflow => _zone.CalculatedSupplyAirflow;

        public double CoolingAirTemperature { get => _zone.CoolingAirTemperature; set => _zone.CoolingAirTemperature = value; }

        public double CoolingSetPoint { get => _zone.CoolingSetPoint; set => _zone.CoolingSetPoint = value; }

        public double DehumidificationSetPoint { get => _zone.DehumidificationSetPoint; set => _zone.DehumidificationSetPoint = value; }

        public double GrossArea => _zone.GrossArea;

        public double GrossVolume => _zone.GrossVolume;

        public double HeatingAirTemperature { get => _zone.HeatingAirTemperature; set => _zone.HeatingAirTemperature = value; }

        public double HeatingSetPoint { get => _zone.HeatingSetPoint; set => _zone.HeatingSetPoint = value; }

        public double HumidificationSetPoint { get => _zone.HumidificationSetPoint; set => _zone.HumidificationSetPoint = value; }

        public bool IsDefaultZone { get => _zone.IsDefaultZone; set => _zone.IsDefaultZone = value; }

        public double OutDoorAirPerArea { get => throw new System.NotImplementedException("Use Space.OutDoorAirPerArea instead."); set => throw new System.NotImplementedException("Use Space.OutDoorAirPerArea instead."); }
        public double OutDoorAirPerPerson { get => throw new System.NotImplementedException("Use Space.OutDoorAirPerPerson instead."); set => throw new System.NotImplementedException("Use Space.OutDoorAirPerPerson instead."); }
        public double OutdoorAirRatePerAirChangesPerHour { get => throw new System.NotImplementedException("Use Space.AirChangesPerHour instead."); set => throw new System.NotImplementedException("Use Space.AirChangesPerHour instead."); }

        public double Perimeter => _zone.Perimeter;

        /// <summary>
        /// A missing phase stays null rather than becoming a wrapper around null.
        /// </summary>
        public IPhase Phase => _zone.Phase == null ? null : new PhaseWrapper(_zone.Phase);

        /// <summary>
        /// Converts between the two ServiceType enums by their underlying integer values, so each
        /// BrineRen member must carry the same number as its Revit counterpart.
        /// </summary>
        public BrineRen.RevitCommon.Enums.ServiceType ServiceType { get => (BrineRen.RevitCommon.Enums.ServiceType)_zone.ServiceType; set => _zone.ServiceType = (Autodesk.Revit.DB.Mechanical.ServiceType)value; }

        /// <summary>
        /// As with Boundary, this is null when Revit returns no space set; otherwise each read
        /// gives a fresh list of SpaceWrapper objects.
        /// </summary>
        public IEnumerable<ISpace> Spaces => _zone.Spaces?.Cast<Space>().Select(x => new SpaceWrapper(x)).ToList();

        public double Volume => _zone.Volume;

        public Zone WrappedValue => _zone;
    }
}
