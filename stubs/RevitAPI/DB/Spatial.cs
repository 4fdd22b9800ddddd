// Stand-in for the Revit API (host program, not rebuilt): spatial elements (rooms, areas, spaces, zones);
// their values are plain properties, boundaries and shells are not computed here.
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Mechanical;

namespace Autodesk.Revit.DB
{
    public partial class SpatialElement : Element
    {
        public double Area => GetNumber("area");
        public double Perimeter => GetNumber("perimeter");
        public string Number { get => GetText("number"); set => SetText("number", value); }
        public Level Level => Document.GetElement(LevelId) as Level;
        /// <summary>
        /// Always an empty list in this stub, whereas Revit returns the boundary loops of a placed,
        /// bounded spatial element.
        /// </summary>
        public IList<IList<BoundarySegment>> GetBoundarySegments(SpatialElementBoundaryOptions options) => new List<IList<BoundarySegment>>();
    }

    public partial class Area : SpatialElement
    {
        public bool IsGrossInterior => Data.Value<bool?>("isGrossInterior") ?? false;
    }

}

namespace Autodesk.Revit.DB.Architecture
{
    public partial class Room : SpatialElement
    {
        public double BaseOffset { get; set; }
        public double LimitOffset { get; set; }
        /// <summary>
        /// Only the two offsets are subtracted here, whereas Revit measures from the base level
        /// plus base offset up to the upper limit level plus limit offset.
        /// </summary>
        public double UnboundedHeight => LimitOffset - BaseOffset;
        public double Volume => GetNumber("volume");
        public Level UpperLimit { get; set; }
        /// <summary>
        /// Always null in this stub, unlike Revit, which returns the room's closed-shell geometry.
        /// </summary>
        public GeometryElement ClosedShell => null;
        /// <summary>
        /// Always false in this stub, whereas Revit tests the point against the room's volume.
        /// </summary>
        public bool IsPointInRoom(XYZ point) => false;
        public void Unplace() => Location = null;
    }
}

namespace Autodesk.Revit.DB.Mechanical
{
    public partial class Space : SpatialElement
    {
        public double ActualExhaustAirflow { get; }
        public double ActualHVACLoad { get; }
        public double ActualLightingLoad { get; }
        public double ActualOtherLoad { get; }
        public double ActualPowerLoad { get; }
        public double ActualReturnAirflow { get; }
        public double ActualSupplyAirflow { get; }
        public double AreaperPerson { get; set; }
        public double AverageEstimatedIllumination { get; }
        public BaseLoadOn BaseHeatLoadOn { get; set; }
        public double BaseOffset { get; set; }
        public double CalculatedCoolingLoad { get; }
        public double CalculatedHeatingLoad { get; }
        public double CalculatedSupplyAirflow { get; }
        public double CeilingReflectance { get; set; }
        public GeometryElement ClosedShell => null;
        public ConditionType ConditionType { get; set; }
        public double DesignCoolingLoad { get; set; }
        public double DesignExhaustAirflow { get; set; }
        public double DesignHVACLoadperArea { get; set; }
        public double DesignHeatingLoad { get; set; }
        public double DesignLightingLoad { get; set; }
        public double DesignOtherLoadperArea { get; set; }
        public double DesignPowerLoad { get; set; }
        public double DesignReturnAirflow { get; set; }
        public double DesignSupplyAirflow { get; set; }
        public double FloorReflectance { get; set; }
        public double LatentHeatGainperPerson { get; set; }
        public double LightingCalculationWorkplane { get; set; }
        public BaseLoadOn LightingLoadUnit { get; set; }
        public double LimitOffset { get; set; }
        public double NumberofPeople { get; set; }
        public OccupancyUnit OccupancyUnit { get; set; }
        public bool Occupiable { get; } = true;
        public bool Plenum { get; }
        public BaseLoadOn PowerLoadUnit { get; set; }
        public ReturnAirflowType ReturnAirflow { get; set; }
        /// <summary>
        /// Always null here, whereas Revit returns the room at the space's location when there is
        /// one.
        /// </summary>
        public Room Room => null;
        public double SensibleHeatGainperPerson { get; set; }
        public double SpaceCavityRatio { get; }
        public SpaceType SpaceType { get; set; }
        public double UnboundedHeight => LimitOffset - BaseOffset;
        public Level UpperLimit { get; set; }
        public double Volume => GetNumber("volume");
        public double WallReflectance { get; set; }
        public Zone Zone => Document.AllElements().OfType<Zone>().FirstOrDefault(z => z.SpaceIds.Contains(Id));
    }

    public partial class Zone : Element
    {
        internal List<ElementId> SpaceIds = new List<ElementId>();
        public double Area => Spaces.Cast<Space>().Sum(s => s.Area);
        public double GrossArea => Area;
        public double GrossVolume => Volume;
        public double Volume => Spaces.Cast<Space>().Sum(s => s.Volume);
        public double Perimeter => Spaces.Cast<Space>().Sum(s => s.Perimeter);
        public CurveArray Boundary => null;
        public double CalculatedCoolingLoad { get; }
        public double CalculatedHeatingLoad { get; }
        public double CalculatedSupplyAirflow { get; }
        public double CoolingAirTemperature { get; set; }
        public double CoolingSetPoint { get; set; }
        public double DehumidificationSetPoint { get; set; }
        public double HeatingAirTemperature { get; set; }
        public double HeatingSetPoint { get; set; }
        public double HumidificationSetPoint { get; set; }
        public bool IsDefaultZone { get; set; }
        public Phase Phase => Document.GetElement(CreatedPhaseId) as Phase;
        public ServiceType ServiceType { get; set; }
        public SpaceSet Spaces => new SpaceSet(SpaceIds.Select(Document.GetElement).OfType<Space>());
    }

    public partial class SpaceSet : APIObject, System.Collections.IEnumerable
    {
        private readonly List<Space> _items;
        internal SpaceSet(IEnumerable<Space> items) { _items = items.ToList(); }
        public System.Collections.IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    public enum BaseLoadOn { }
    public enum ConditionType { }
    public enum OccupancyUnit { }
    public enum SpaceType { }
    public enum ServiceType { }
    public enum ReturnAirflowType { }
}
