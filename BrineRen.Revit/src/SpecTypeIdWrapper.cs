/*
 * Maps Revit measurement specs to fixed identifier strings behind the RevitCommon.ISpecTypeId
 * interface. Four properties return nested wrapper objects for boolean, integer, reference and
 * string specs. Every other property builds a ForgeTypeIdWrapper around a literal string. All
 * members are expression-bodied getters with no backing fields, so the class holds no state and
 * each read constructs a new object. Two reads of the same property therefore never return the
 * same reference, so callers that compare results must not rely on reference identity. The class
 * has no required call order and can be created wherever needed.
 */
using RevitCommon = BrineRen.RevitCommon;

namespace BrineRen.Revit {
  /// <summary>
  /// The class declares no fields and no constructor, so every instance gives the same answers as
  /// any other.
  /// </summary>
  public class SpecTypeIdWrapper : RevitCommon.ISpecTypeId {
    /// <summary>
    /// Boolean, Int, Reference and String return their own interface types rather than
    /// IForgeTypeId, so those specs are reached through a second member access on the returned
    /// object. Each read allocates a new sub-wrapper, and nothing here caches it.
    /// </summary>
    public RevitCommon.ISpecTypeIdBoolean Boolean => new SpecTypeIdBooleanWrapper();
    public RevitCommon.ISpecTypeIdInt Int => new SpecTypeIdIntWrapper();
    public RevitCommon.ISpecTypeIdReference Reference => new SpecTypeIdReferenceWrapper();
    public RevitCommon.ISpecTypeIdString String => new SpecTypeIdStringWrapper();

    /// <summary>
    /// Each property from here on passes a literal unchanged to the ForgeTypeIdWrapper constructor.
    /// Every literal reads as namespace, colon, name, dash, version. For this one the namespace is
    /// autodesk.spec.aec.structural, the name is acceleration and the version is 2.0.0. A typo in
    /// any part yields a different string, and nothing in this class checks the text.
    /// </summary>
    public RevitCommon.IForgeTypeId Acceleration => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:acceleration-2.0.0");
    public RevitCommon.IForgeTypeId AirFlow => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:airFlow-2.0.0");
    public RevitCommon.IForgeTypeId AirFlowDensity => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:airFlowDensity-2.0.0");
    public RevitCommon.IForgeTypeId AirFlowDividedByCoolingLoad => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:airFlowDividedByCoolingLoad-2.0.0");
    public RevitCommon.IForgeTypeId AirFlowDividedByVolume => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:airFlowDividedByVolume-2.0.0");
    /// <summary>
    /// Angle sits in the plain autodesk.spec.aec namespace with no discipline segment. SiteAngle
    /// and RotationAngle further down are separate entries in that same namespace, so the three are
    /// distinct identifiers.
    /// </summary>
    public RevitCommon.IForgeTypeId Angle => new ForgeTypeIdWrapper("autodesk.spec.aec:angle-2.0.0");
    public RevitCommon.IForgeTypeId AngularSpeed => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:angularSpeed-2.0.0");
    public RevitCommon.IForgeTypeId ApparentPower => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:apparentPower-2.0.0");
    /// <summary>
    /// This literal carries version 1.0.0 while its neighbours carry 2.0.0. The version is part of
    /// the string, so copy the suffix of the exact entry being edited rather than assuming a common
    /// one.
    /// </summary>
    public RevitCommon.IForgeTypeId ApparentPowerDensity => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:apparentPowerDensity-1.0.0");
    public RevitCommon.IForgeTypeId Area => new ForgeTypeIdWrapper("autodesk.spec.aec:area-2.0.0");
    public RevitCommon.IForgeTypeId AreaDividedByCoolingLoad => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:areaDividedByCoolingLoad-2.0.0");
    public RevitCommon.IForgeTypeId AreaDividedByHeatingLoad => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:areaDividedByHeatingLoad-2.0.0");
    public RevitCommon.IForgeTypeId AreaForce => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:areaForce-2.0.0");
    public RevitCommon.IForgeTypeId AreaForceScale => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:areaForceScale-2.0.0");
    public RevitCommon.IForgeTypeId AreaSpringCoefficient => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:areaSpringCoefficient-2.0.0");
    /// <summary>
    /// Disciplines are interleaved through the list, so a property's discipline is known only from
    /// the segment after autodesk.spec.aec in its string. For example, it is structural for
    /// BarDiameter and electrical for CableTraySize on the next line.
    /// </summary>
    public RevitCommon.IForgeTypeId BarDiameter => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:barDiameter-2.0.0");
    public RevitCommon.IForgeTypeId CableTraySize => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:cableTraySize-2.0.0");
    public RevitCommon.IForgeTypeId ColorTemperature => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:colorTemperature-2.0.0");
    public RevitCommon.IForgeTypeId ConduitSize => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:conduitSize-2.0.0");
    public RevitCommon.IForgeTypeId CoolingLoad => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:coolingLoad-2.0.0");
    public RevitCommon.IForgeTypeId CoolingLoadDividedByArea => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:coolingLoadDividedByArea-2.0.0");
    public RevitCommon.IForgeTypeId CoolingLoadDividedByVolume => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:coolingLoadDividedByVolume-2.0.0");
    public RevitCommon.IForgeTypeId CostPerArea => new ForgeTypeIdWrapper("autodesk.spec.aec:costPerArea-2.0.0");
    public RevitCommon.IForgeTypeId CostRateEnergy => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:costRateEnergy-2.0.0");
    public RevitCommon.IForgeTypeId CostRatePower => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:costRatePower-2.0.0");
    public RevitCommon.IForgeTypeId CrackWidth => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:crackWidth-2.0.0");
    public RevitCommon.IForgeTypeId CrossSection => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:crossSection-2.0.0");
    /// <summary>
    /// Currency is the only entry under autodesk.spec.measurable instead of autodesk.spec.aec, so a
    /// search for aec identifiers will not find it.
    /// </summary>
    public RevitCommon.IForgeTypeId Currency => new ForgeTypeIdWrapper("autodesk.spec.measurable:currency-2.0.0");
    public RevitCommon.IForgeTypeId Current => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:current-2.0.0");
    /// <summary>
    /// Custom uses the shortest namespace, autodesk.spec. Besides ApparentPowerDensity, it is the
    /// only entry whose version is 1.0.0 rather than 2.0.0.
    /// </summary>
    public RevitCommon.IForgeTypeId Custom => new ForgeTypeIdWrapper("autodesk.spec:custom-1.0.0");
    /// <summary>
    /// DecimalSheetLength, SheetLength and Length are three different aec identifiers, so choosing
    /// among them changes which string a caller receives.
    /// </summary>
    public RevitCommon.IForgeTypeId DecimalSheetLength => new ForgeTypeIdWrapper("autodesk.spec.aec:decimalSheetLength-2.0.0");
    public RevitCommon.IForgeTypeId DemandFactor => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:demandFactor-2.0.0");
    public RevitCommon.IForgeTypeId Diffusivity => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:diffusivity-2.0.0");
    public RevitCommon.IForgeTypeId Displacement => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:displacement-2.0.0");
    /// <summary>
    /// Distance is an aec identifier, while Displacement just above is structural. Names that sound
    /// alike can map to different namespaces, so check the string and not the property name.
    /// </summary>
    public RevitCommon.IForgeTypeId Distance => new ForgeTypeIdWrapper("autodesk.spec.aec:distance-2.0.0");
    public RevitCommon.IForgeTypeId DuctInsulationThickness => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:ductInsulationThickness-2.0.0");
    public RevitCommon.IForgeTypeId DuctLiningThickness => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:ductLiningThickness-2.0.0");
    public RevitCommon.IForgeTypeId DuctSize => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:ductSize-2.0.0");
    public RevitCommon.IForgeTypeId Efficacy => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:efficacy-2.0.0");
    /// <summary>
    /// The leaf here is frequency, the same leaf StructuralFrequency uses, and only the electrical
    /// versus structural segment tells the two apart. Likewise the temperature leaf of
    /// ElectricalTemperature recurs under hvac and piping.
    /// </summary>
    public RevitCommon.IForgeTypeId ElectricalFrequency => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:frequency-2.0.0");
    public RevitCommon.IForgeTypeId ElectricalPotential => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:potential-2.0.0");
    public RevitCommon.IForgeTypeId ElectricalPower => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:power-2.0.0");
    public RevitCommon.IForgeTypeId ElectricalPowerDensity => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:powerDensity-2.0.0");
    public RevitCommon.IForgeTypeId ElectricalResistivity => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:resistivity-2.0.0");
    public RevitCommon.IForgeTypeId ElectricalTemperature => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:temperature-2.0.0");
    public RevitCommon.IForgeTypeId ElectricalTemperatureDifference => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:temperatureDifference-2.0.0");
    /// <summary>
    /// Energy maps to the structural namespace, whereas HvacEnergy maps to
    /// autodesk.spec.aec.energy:energy. In that case the Hvac prefix does not match the namespace
    /// segment, so the property names alone can mislead.
    /// </summary>
    public RevitCommon.IForgeTypeId Energy => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:energy-2.0.0");
    /// <summary>
    /// Factor is an hvac identifier despite its generic property name. DemandFactor is a separate
    /// electrical one.
    /// </summary>
    public RevitCommon.IForgeTypeId Factor => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:factor-2.0.0");
    public RevitCommon.IForgeTypeId Flow => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:flow-2.0.0");
    public RevitCommon.IForgeTypeId FlowPerPower => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:flowPerPower-2.0.0");
    public RevitCommon.IForgeTypeId Force => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:force-2.0.0");
    public RevitCommon.IForgeTypeId ForceScale => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:forceScale-2.0.0");
    /// <summary>
    /// HeatCapacityPerArea and HeatTransferCoefficient use the energy segment, while HeatGain and
    /// the load entries between them use hvac. Neighbouring heat-related properties therefore come
    /// from two namespaces.
    /// </summary>
    public RevitCommon.IForgeTypeId HeatCapacityPerArea => new ForgeTypeIdWrapper("autodesk.spec.aec.energy:heatCapacityPerArea-2.0.0");
    public RevitCommon.IForgeTypeId HeatGain => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:heatGain-2.0.0");
    public RevitCommon.IForgeTypeId HeatingLoad => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:heatingLoad-2.0.0");
    public RevitCommon.IForgeTypeId HeatingLoadDividedByArea => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:heatingLoadDividedByArea-2.0.0");
    public RevitCommon.IForgeTypeId HeatingLoadDividedByVolume => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:heatingLoadDividedByVolume-2.0.0");
    public RevitCommon.IForgeTypeId HeatTransferCoefficient => new ForgeTypeIdWrapper("autodesk.spec.aec.energy:heatTransferCoefficient-2.0.0");
    /// <summary>
    /// Many leaves in this Hvac block, such as density, friction, pressure, roughness, slope,
    /// temperature, velocity and viscosity, also appear under piping. This gives pairs like
    /// HvacPressure and PipingPressure whose strings differ only in the hvac or piping segment.
    /// </summary>
    public RevitCommon.IForgeTypeId HvacDensity => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:density-2.0.0");
    public RevitCommon.IForgeTypeId HvacEnergy => new ForgeTypeIdWrapper("autodesk.spec.aec.energy:energy-2.0.0");
    public RevitCommon.IForgeTypeId HvacFriction => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:friction-2.0.0");
    public RevitCommon.IForgeTypeId HvacMassPerTime => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:massPerTime-2.0.0");
    /// <summary>
    /// HvacPower and ElectricalPower share the leaf power, and HvacPowerDensity and
    /// ElectricalPowerDensity share powerDensity. The hvac or electrical segment is what separates
    /// each pair.
    /// </summary>
    public RevitCommon.IForgeTypeId HvacPower => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:power-2.0.0");
    public RevitCommon.IForgeTypeId HvacPowerDensity => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:powerDensity-2.0.0");
    public RevitCommon.IForgeTypeId HvacPressure => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:pressure-2.0.0");
    public RevitCommon.IForgeTypeId HvacRoughness => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:roughness-2.0.0");
    public RevitCommon.IForgeTypeId HvacSlope => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:slope-2.0.0");
    public RevitCommon.IForgeTypeId HvacTemperature => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:temperature-2.0.0");
    public RevitCommon.IForgeTypeId HvacTemperatureDifference => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:temperatureDifference-2.0.0");
    public RevitCommon.IForgeTypeId HvacVelocity => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:velocity-2.0.0");
    public RevitCommon.IForgeTypeId HvacViscosity => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:viscosity-2.0.0");
    public RevitCommon.IForgeTypeId Illuminance => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:illuminance-2.0.0");
    public RevitCommon.IForgeTypeId IsothermalMoistureCapacity => new ForgeTypeIdWrapper("autodesk.spec.aec.energy:isothermalMoistureCapacity-2.0.0");
    /// <summary>
    /// Length has no discipline segment. The reinforcement, section, pipe, duct and sheet
    /// length-like entries are separate identifiers, so a caller wanting one of those must use that
    /// specific property.
    /// </summary>
    public RevitCommon.IForgeTypeId Length => new ForgeTypeIdWrapper("autodesk.spec.aec:length-2.0.0");
    public RevitCommon.IForgeTypeId LinearForce => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:linearForce-2.0.0");
    public RevitCommon.IForgeTypeId LinearForceScale => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:linearForceScale-2.0.0");
    public RevitCommon.IForgeTypeId LinearMoment => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:linearMoment-2.0.0");
    public RevitCommon.IForgeTypeId LinearMomentScale => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:linearMomentScale-2.0.0");
    public RevitCommon.IForgeTypeId LineSpringCoefficient => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:lineSpringCoefficient-2.0.0");
    public RevitCommon.IForgeTypeId Luminance => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:luminance-2.0.0");
    public RevitCommon.IForgeTypeId LuminousFlux => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:luminousFlux-2.0.0");
    public RevitCommon.IForgeTypeId LuminousIntensity => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:luminousIntensity-2.0.0");
    /// <summary>
    /// Mass is structural and PipingMass is piping, and both use the leaf mass. MassDensity lives
    /// in the plain aec namespace rather than either of those.
    /// </summary>
    public RevitCommon.IForgeTypeId Mass => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:mass-2.0.0");
    public RevitCommon.IForgeTypeId MassDensity => new ForgeTypeIdWrapper("autodesk.spec.aec:massDensity-2.0.0");
    public RevitCommon.IForgeTypeId MassPerUnitArea => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:massPerUnitArea-2.0.0");
    public RevitCommon.IForgeTypeId MassPerUnitLength => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:massPerUnitLength-2.0.0");
    public RevitCommon.IForgeTypeId Moment => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:moment-2.0.0");
    public RevitCommon.IForgeTypeId MomentOfInertia => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:momentOfInertia-2.0.0");
    public RevitCommon.IForgeTypeId MomentScale => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:momentScale-2.0.0");
    public RevitCommon.IForgeTypeId Number => new ForgeTypeIdWrapper("autodesk.spec.aec:number-2.0.0");
    public RevitCommon.IForgeTypeId Period => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:period-2.0.0");
    public RevitCommon.IForgeTypeId Permeability => new ForgeTypeIdWrapper("autodesk.spec.aec.energy:permeability-2.0.0");
    /// <summary>
    /// The Pipe- and Piping-prefixed entries from here to PipingVolume all use the piping segment,
    /// as does Flow earlier in the list. PipingVolume is distinct from the aec Volume and from the
    /// structural ReinforcementVolume.
    /// </summary>
    public RevitCommon.IForgeTypeId PipeDimension => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:pipeDimension-2.0.0");
    public RevitCommon.IForgeTypeId PipeInsulationThickness => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:pipeInsulationThickness-2.0.0");
    public RevitCommon.IForgeTypeId PipeMassPerUnitLength => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:pipeMassPerUnitLength-2.0.0");
    public RevitCommon.IForgeTypeId PipeSize => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:pipeSize-2.0.0");
    public RevitCommon.IForgeTypeId PipingDensity => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:density-2.0.0");
    public RevitCommon.IForgeTypeId PipingFriction => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:friction-2.0.0");
    public RevitCommon.IForgeTypeId PipingMass => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:mass-2.0.0");
    public RevitCommon.IForgeTypeId PipingMassPerTime => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:massPerTime-2.0.0");
    public RevitCommon.IForgeTypeId PipingPressure => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:pressure-2.0.0");
    public RevitCommon.IForgeTypeId PipingRoughness => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:roughness-2.0.0");
    public RevitCommon.IForgeTypeId PipingSlope => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:slope-2.0.0");
    public RevitCommon.IForgeTypeId PipingTemperature => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:temperature-2.0.0");
    public RevitCommon.IForgeTypeId PipingTemperatureDifference => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:temperatureDifference-2.0.0");
    public RevitCommon.IForgeTypeId PipingVelocity => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:velocity-2.0.0");
    public RevitCommon.IForgeTypeId PipingViscosity => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:viscosity-2.0.0");
    public RevitCommon.IForgeTypeId PipingVolume => new ForgeTypeIdWrapper("autodesk.spec.aec.piping:volume-2.0.0");
    /// <summary>
    /// PointSpringCoefficient, LineSpringCoefficient, AreaSpringCoefficient and the two rotational
    /// spring entries are five separate structural identifiers, told apart only by their leaf
    /// names.
    /// </summary>
    public RevitCommon.IForgeTypeId PointSpringCoefficient => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:pointSpringCoefficient-2.0.0");
    public RevitCommon.IForgeTypeId PowerPerFlow => new ForgeTypeIdWrapper("autodesk.spec.aec.hvac:powerPerFlow-2.0.0");
    public RevitCommon.IForgeTypeId PowerPerLength => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:powerPerLength-2.0.0");
    public RevitCommon.IForgeTypeId Pulsation => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:pulsation-2.0.0");
    public RevitCommon.IForgeTypeId ReinforcementArea => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:reinforcementArea-2.0.0");
    public RevitCommon.IForgeTypeId ReinforcementAreaPerUnitLength => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:reinforcementAreaPerUnitLength-2.0.0");
    public RevitCommon.IForgeTypeId ReinforcementCover => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:reinforcementCover-2.0.0");
    public RevitCommon.IForgeTypeId ReinforcementLength => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:reinforcementLength-2.0.0");
    public RevitCommon.IForgeTypeId ReinforcementSpacing => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:reinforcementSpacing-2.0.0");
    public RevitCommon.IForgeTypeId ReinforcementVolume => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:reinforcementVolume-2.0.0");
    /// <summary>
    /// Rotation is structural while RotationAngle is aec, so the two differ in both namespace and
    /// leaf. Swapping one for the other silently yields a different identifier, and nothing here
    /// would flag it.
    /// </summary>
    public RevitCommon.IForgeTypeId Rotation => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:rotation-2.0.0");
    public RevitCommon.IForgeTypeId RotationalLineSpringCoefficient => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:rotationalLineSpringCoefficient-2.0.0");
    public RevitCommon.IForgeTypeId RotationalPointSpringCoefficient => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:rotationalPointSpringCoefficient-2.0.0");
    public RevitCommon.IForgeTypeId RotationAngle => new ForgeTypeIdWrapper("autodesk.spec.aec:rotationAngle-2.0.0");
    public RevitCommon.IForgeTypeId SectionArea => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:sectionArea-2.0.0");
    public RevitCommon.IForgeTypeId SectionDimension => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:sectionDimension-2.0.0");
    public RevitCommon.IForgeTypeId SectionModulus => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:sectionModulus-2.0.0");
    public RevitCommon.IForgeTypeId SectionProperty => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:sectionProperty-2.0.0");
    public RevitCommon.IForgeTypeId SheetLength => new ForgeTypeIdWrapper("autodesk.spec.aec:sheetLength-2.0.0");
    public RevitCommon.IForgeTypeId SiteAngle => new ForgeTypeIdWrapper("autodesk.spec.aec:siteAngle-2.0.0");
    public RevitCommon.IForgeTypeId Slope => new ForgeTypeIdWrapper("autodesk.spec.aec:slope-2.0.0");
    public RevitCommon.IForgeTypeId SpecificHeat => new ForgeTypeIdWrapper("autodesk.spec.aec.energy:specificHeat-2.0.0");
    public RevitCommon.IForgeTypeId SpecificHeatOfVaporization => new ForgeTypeIdWrapper("autodesk.spec.aec.energy:specificHeatOfVaporization-2.0.0");
    public RevitCommon.IForgeTypeId Speed => new ForgeTypeIdWrapper("autodesk.spec.aec:speed-2.0.0");
    /// <summary>
    /// Stationing and StationingInterval are the only entries under the infrastructure segment.
    /// </summary>
    public RevitCommon.IForgeTypeId Stationing => new ForgeTypeIdWrapper("autodesk.spec.aec.infrastructure:stationing-2.0.0");
    public RevitCommon.IForgeTypeId StationingInterval => new ForgeTypeIdWrapper("autodesk.spec.aec.infrastructure:stationingInterval-2.0.0");
    public RevitCommon.IForgeTypeId Stress => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:stress-2.0.0");
    /// <summary>
    /// StructuralFrequency and StructuralVelocity carry a prefix because frequency and velocity
    /// also occur under electrical, hvac or piping. The prefix mirrors the namespace segment in the
    /// string.
    /// </summary>
    public RevitCommon.IForgeTypeId StructuralFrequency => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:frequency-2.0.0");
    public RevitCommon.IForgeTypeId StructuralVelocity => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:velocity-2.0.0");
    public RevitCommon.IForgeTypeId SurfaceAreaPerUnitLength => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:surfaceAreaPerUnitLength-2.0.0");
    /// <summary>
    /// Energy-segment entries such as ThermalConductivity, ThermalMass and ThermalResistance are
    /// spread across the list. ThermalExpansionCoefficient, which sits among them, is structural
    /// instead.
    /// </summary>
    public RevitCommon.IForgeTypeId ThermalConductivity => new ForgeTypeIdWrapper("autodesk.spec.aec.energy:thermalConductivity-2.0.0");
    public RevitCommon.IForgeTypeId ThermalExpansionCoefficient => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:thermalExpansionCoefficient-2.0.0");
    public RevitCommon.IForgeTypeId ThermalGradientCoefficientForMoistureCapacity => new ForgeTypeIdWrapper("autodesk.spec.aec.energy:thermalGradientCoefficientForMoistureCapacity-2.0.0");
    public RevitCommon.IForgeTypeId ThermalMass => new ForgeTypeIdWrapper("autodesk.spec.aec.energy:thermalMass-2.0.0");
    public RevitCommon.IForgeTypeId ThermalResistance => new ForgeTypeIdWrapper("autodesk.spec.aec.energy:thermalResistance-2.0.0");
    /// <summary>
    /// Time is in the plain aec namespace and is a different identifier from the structural Period.
    /// </summary>
    public RevitCommon.IForgeTypeId Time => new ForgeTypeIdWrapper("autodesk.spec.aec:time-2.0.0");
    public RevitCommon.IForgeTypeId UnitWeight => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:unitWeight-2.0.0");
    public RevitCommon.IForgeTypeId Volume => new ForgeTypeIdWrapper("autodesk.spec.aec:volume-2.0.0");
    public RevitCommon.IForgeTypeId WarpingConstant => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:warpingConstant-2.0.0");
    /// <summary>
    /// Wattage and ElectricalPower are both electrical identifiers but have different leaves,
    /// wattage and power, so they are not interchangeable.
    /// </summary>
    public RevitCommon.IForgeTypeId Wattage => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:wattage-2.0.0");
    public RevitCommon.IForgeTypeId Weight => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:weight-2.0.0");
    public RevitCommon.IForgeTypeId WeightPerUnitLength => new ForgeTypeIdWrapper("autodesk.spec.aec.structural:weightPerUnitLength-2.0.0");
    /// <summary>
    /// WireDiameter is electrical while BarDiameter is structural, so the same word in a property
    /// name does not imply the same namespace. Every IForgeTypeId property follows this one-line
    /// pattern, so a new entry needs only a name and its literal.
    /// </summary>
    public RevitCommon.IForgeTypeId WireDiameter => new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:wireDiameter-2.0.0");
  }
}
