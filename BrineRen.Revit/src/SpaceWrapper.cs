/*
 * Presents a Revit MEP Space through the ISpace interface by forwarding each property to the Revit
 * object. The constructor hands the space to the base wrapper, and every member reaches it again
 * through the _space property, which casts the base field back to a Space on each access. Getters
 * return Revit values directly, convert enums by numeric cast, and wrap object-typed results in
 * new wrapper objects, giving null when Revit gives null. Setters write straight onto the Revit
 * element, so a change here is a change to the same object that WrappedValue and the base class
 * hold.
 */
using System.CodeDom;
using BrineRen.RevitCommon;
using Enums = BrineRen.RevitCommon.Enums;
using DB = Autodesk.Revit.DB;
using Revit = Autodesk.Revit;
using DG = Autodesk.Revit.DB.Mechanical;
using Space = Autodesk.Revit.DB.Mechanical.Space;

namespace BrineRen.Revit
{
	/// <summary>
	/// Typed view over the spatial element held by the base wrapper; all members read or write the
	/// Revit Space directly.
	/// </summary>
	public class SpaceWrapper : SpatialElementWrapper, ISpace
    {
        /// <summary>
        /// Stored through the base _spatialElement, so the space and the base always refer to the
        /// same object.
        /// </summary>
        private DG.Space _space { get => _spatialElement as DG.Space; set => _spatialElement = value; }

        /// <summary>
        /// The space goes only to the base constructor and no separate copy is kept; if the base
        /// field ever holds an element that is not a Space, the as-cast in _space yields null and
        /// each member here throws.
        /// </summary>
        public SpaceWrapper(DG.Space space) : base(space)
        {
        }

        /// <summary>
        /// The Actual* and Calculated* values are read-only results from Revit and have no setters
        /// here.
        /// </summary>
        public double ActualExhaustAirflow
        {
            get
            {
                // Each read goes to the Revit element, so nothing is cached here and the value is
                // whatever Revit reports at the time of the call.
                return _space.ActualExhaustAirflow;
            }
        }

        public double ActualHVACLoad
        {
            get
            {
                return _space.ActualHVACLoad;
            }
        }

        public double ActualLightingLoad
        {
            get
            {
                return _space.ActualLightingLoad;
            }
        }

        public double ActualOtherLoad
        {
            get
            {
                return _space.ActualOtherLoad;
            }
        }

        public double ActualPowerLoad
        {
            get
            {
                return _space.ActualPowerLoad;
            }
        }

        public double ActualReturnAirflow
        {
            get
            {
                return _space.ActualReturnAirflow;
            }
        }

        public double ActualSupplyAirflow
        {
            get
            {
                return _space.ActualSupplyAirflow;
            }
        }

        public double AreaperPerson
        {
            get
            {
                return _space.AreaperPerson;
            }

            set
            {
                // The value reaches Revit unchanged; no unit conversion or range check happens in
                // this wrapper, so Revit alone decides whether it is accepted.
                _space.AreaperPerson = value;
            }
        }

        public double AverageEstimatedIllumination
        {
            get
            {
                return _space.AverageEstimatedIllumination;
            }
        }

        /// <summary>
        /// Enums.BaseLoadOn, ConditionType, OccupancyUnit, ReturnAirflowType and SpaceType are
        /// passed straight to the Revit properties, so each must be the same type as its Revit
        /// enum.
        /// </summary>
        public Enums.BaseLoadOn BaseHeatLoadOn
        {
            get
            {
                return (Enums.BaseLoadOn)_space.BaseHeatLoadOn;
            }

            set
            {
                // The enum cast is a plain numeric conversion: an Enums value with no matching
                // Revit member is not caught here and reaches Revit as a raw number.
                _space.BaseHeatLoadOn = (DG.BaseLoadOn)value;
            }
        }

        public double BaseOffset
        {
            get
            {
                // Offsets are passed in Revit's own length units with no conversion, so callers
                // working in other units must convert before reading or writing.
                return _space.BaseOffset;
            }

            set
            {
                _space.BaseOffset = value;
            }
        }

        public double CalculatedCoolingLoad
        {
            get
            {
                return _space.CalculatedCoolingLoad;
            }
        }

        public double CalculatedHeatingLoad
        {
            get
            {
                return _space.CalculatedHeatingLoad;
            }
        }

        public double CalculatedSupplyAirflow
        {
            get
            {
                return _space.CalculatedSupplyAirflow;
            }
        }

        public double CeilingReflectance
        {
            get
            {
                return _space.CeilingReflectance;
            }

            set
            {
                // No range check is made here; a reflectance outside what Revit allows is left for
                // Revit to reject.
                _space.CeilingReflectance = value;
            }
        }

        /// <summary>
        /// Null when Revit has no closed shell, rather than a wrapper around null.
        /// </summary>
        public IGeometryElement ClosedShell
        {
            get
            {
                // The null test and the wrapping each read ClosedShell from Revit, and the wrapper
                // holds the result of the second read.
                if(_space.ClosedShell==null) return null;
                return new GeometryElementWrapper(_space.ClosedShell);
            }
        }

        public Enums.ConditionType ConditionType
        {
            get
            {
                // The cast keeps the numeric value Revit returned, so the Enums member matches
                // only because both enums line up value for value.
                return (Enums.ConditionType)_space.ConditionType;
            }

            set
            {
                _space.ConditionType = (DG.ConditionType)value;
            }
        }

        /// <summary>
        /// Design* values are user inputs and writable, unlike the Actual* and Calculated* results
        /// above.
        /// </summary>
        public double DesignCoolingLoad
        {
            get
            {
                return _space.DesignCoolingLoad;
            }
            set
            {
                // Writing a design value does not touch the Actual* or Calculated* properties in
                // this wrapper; this class never writes those.
                _space.DesignCoolingLoad = value;
            }
        }

        public double DesignExhaustAirflow
        {
            get
            {
                return _space.DesignExhaustAirflow;
            }

            set
            {
                _space.DesignExhaustAirflow = value;
            }
        }

        public double DesignHeatingLoad
        {
            get
            {
                return _space.DesignHeatingLoad;
            }

            set
            {
                _space.DesignHeatingLoad = value;
            }
        }

        public double DesignHVACLoadperArea
        {
            get
            {
                return _space.DesignHVACLoadperArea;
            }

            set
            {
                _space.DesignHVACLoadperArea = value;
            }
        }

        public double DesignLightingLoad
        {
            get
            {
                return _space.DesignLightingLoad;
            }

            set
            {
                _space.DesignLightingLoad = value;
            }
        }

        public double DesignOtherLoadperArea
        {
            get
            {
                return _space.DesignOtherLoadperArea;
            }

            set
            {
                _space.DesignOtherLoadperArea = value;
            }
        }

        public double DesignPowerLoad
        {
            get
            {
                return _space.DesignPowerLoad;
            }

            set
            {
                _space.DesignPowerLoad = value;
            }
        }

        public double DesignReturnAirflow
        {
            get
            {
                return _space.DesignReturnAirflow;
            }

            set
            {
                _space.DesignReturnAirflow = value;
            }
        }

        public double DesignSupplyAirflow
        {
            get
            {
                return _space.DesignSupplyAirflow;
            }

            set
            {
                _space.DesignSupplyAirflow = value;
            }
        }

        public double FloorReflectance
        {
            get
            {
                return _space.FloorReflectance;
            }

            set
            {
                _space.FloorReflectance = value;
            }
        }

        public double LatentHeatGainperPerson
        {
            get
            {
                // Latent and sensible heat gain per person are separate values, each forwarded on
                // its own; this wrapper does not combine them.
                return _space.LatentHeatGainperPerson;
            }

            set
            {
                _space.LatentHeatGainperPerson = value;
            }
        }

        public double LightingCalculationWorkplane
        {
            get
            {
                return _space.LightingCalculationWorkplane;
            }

            set
            {
                _space.LightingCalculationWorkplane = value;
            }
        }

        public Enums.BaseLoadOn LightingLoadUnit
        {
            get
            {
                // Lighting, power and base heat load units all use the BaseLoadOn enum, so one
                // pair of casts serves all three properties.
                return (Enums.BaseLoadOn)_space.LightingLoadUnit;
            }

            set
            {
                _space.LightingLoadUnit = (DG.BaseLoadOn)value;
            }
        }

        public double LimitOffset
        {
            get
            {
                return _space.LimitOffset;
            }

            set
            {
                _space.LimitOffset = value;
            }
        }

        /// <summary>
        /// A double, so fractional occupancy is allowed.
        /// </summary>
        public double NumberofPeople
        {
            get
            {
                return _space.NumberofPeople;
            }

            set
            {
                // Stored as given; the wrapper does not derive AreaperPerson from the number of
                // people or the reverse.
                _space.NumberofPeople = value;
            }
        }

        public Enums.OccupancyUnit OccupancyUnit
        {
            get
            {
                return (Enums.OccupancyUnit)_space.OccupancyUnit;
            }

            set
            {
                _space.OccupancyUnit = (DG.OccupancyUnit)value;
            }
        }

        public bool Occupiable
        {
            get
            {
                // Occupiable and Plenum are read-only here; this wrapper offers no way to set
                // them.
                return _space.Occupiable;
            }
        }

        public bool Plenum
        {
            get
            {
                return _space.Plenum;
            }
        }

        public Enums.BaseLoadOn PowerLoadUnit
        {
            get
            {
                return (Enums.BaseLoadOn)_space.PowerLoadUnit;
            }

            set
            {
                _space.PowerLoadUnit = (DG.BaseLoadOn)value;
            }
        }

        public Enums.ReturnAirflowType ReturnAirflow
        {
            get
            {
                return (Enums.ReturnAirflowType)_space.ReturnAirflow;
            }

            set
            {
                _space.ReturnAirflow = (DG.ReturnAirflowType)value;
            }
        }

        /// <summary>
        /// Null when no room matches; otherwise a new RoomWrapper is returned on each read.
        /// </summary>
        public IRoom Room
        {
            get
            {
                if(_space.Room == null) return null;
                return new RoomWrapper(_space.Room);
            }
        }

        public double SensibleHeatGainperPerson
        {
            get
            {
                return _space.SensibleHeatGainperPerson;
            }

            set
            {
                _space.SensibleHeatGainperPerson = value;
            }
        }

        public double SpaceCavityRatio
        {
            get
            {
                // SpaceCavityRatio, UnboundedHeight and Volume are read-only here and are reported
                // exactly as Revit gives them.
                return _space.SpaceCavityRatio;
            }
        }

        public Enums.SpaceType SpaceType
        {
            get
            {
                return (Enums.SpaceType)_space.SpaceType;
            }

            set
            {
                _space.SpaceType = (DG.SpaceType)value;
            }
        }

        public double UnboundedHeight
        {
            get
            {
                return _space.UnboundedHeight;
            }
        }

        /// <summary>
        /// The getter gives null for no upper limit, but the setter needs a LevelWrapper; null or
        /// another type throws.
        /// </summary>
        public ILevel UpperLimit
        {
            get
            {
                if (_space.UpperLimit == null) return null;
                // A new LevelWrapper is built on each read, so comparing two reads by reference
                // gives false even for the same level.
                return new LevelWrapper(_space.UpperLimit);
            }

            set
            {
                // Writing back the result of an earlier UpperLimit read works, since that is a
                // LevelWrapper; a null read from a space with no upper limit cannot be written
                // back.
                _space.UpperLimit = (value as LevelWrapper).WrappedValue;
            }
        }

        public double Volume
        {
            get
            {
                return _space.Volume;
            }
        }

        public double WallReflectance
        {
            get
            {
                return _space.WallReflectance;
            }

            set
            {
                _space.WallReflectance = value;
            }
        }

        /// <summary>
        /// Null when the space belongs to no zone.
        /// </summary>
        public IZone Zone
        {
            get
            {
                if (_space.Zone == null) return null;
                // Each read builds a new ZoneWrapper, so holding one and reading again gives two
                // distinct wrappers around what Revit returns.
                return new ZoneWrapper(_space.Zone);
            }
        }

        public Space WrappedValue
        {
            get
            {
                // This is the same object the base wrapper holds, so changes made through it are
                // seen by every property here.
                return _space;
            }
        }
    }
}
