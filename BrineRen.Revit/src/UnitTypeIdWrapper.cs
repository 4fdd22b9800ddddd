/*
 * Maps unit names to identifier strings. Each property getter builds a new ForgeTypeIdWrapper
 * around a fixed literal and returns it through the IForgeTypeId interface. Every literal has the
 * form autodesk.unit.unit:<name>-<suffix>, where <name> is the property name with its first letter
 * lowercased. The class holds no fields or shared state, so instances are interchangeable and
 * properties can be read in any order. No string is checked or normalised here, so a typo in a
 * literal passes unchanged to whatever consumes the wrapper.
 */
using BrineRen.RevitCommon;
using Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    /// <summary>
    /// Implements IUnitTypeId using read-only properties only, with no explicit constructor and no
    /// fields. C# requires every member IUnitTypeId declares to appear here with a matching name
    /// and type, so renaming a property breaks compilation unless the interface changes with it.
    /// </summary>
    public class UnitTypeIdWrapper : IUnitTypeId
    {
        /// <summary>
        /// Each getter runs on every access and allocates a new wrapper, because nothing is cached.
        /// Reading Acres twice therefore gives two distinct objects, and object.ReferenceEquals on
        /// them is false. The literal is the prefix autodesk.unit.unit, a colon, the property name
        /// with its first letter lowercased, a hyphen and a suffix. Acres becomes acres with suffix
        /// 1.0.1.
        /// </summary>
        public IForgeTypeId Acres { get => new ForgeTypeIdWrapper("autodesk.unit.unit:acres-1.0.1"); }
        /// <summary>
        /// Suffixes are not uniform across the list: Amperes ends in 1.0.0 while its neighbours end
        /// in 1.0.1. The suffix is part of the string handed to the wrapper, so it has to be copied
        /// exactly for each unit and not made to match adjacent lines.
        /// </summary>
        public IForgeTypeId Amperes { get => new ForgeTypeIdWrapper("autodesk.unit.unit:amperes-1.0.0"); }
        public IForgeTypeId Atmospheres { get => new ForgeTypeIdWrapper("autodesk.unit.unit:atmospheres-1.0.1"); }
        public IForgeTypeId Bars { get => new ForgeTypeIdWrapper("autodesk.unit.unit:bars-1.0.1"); }
        /// <summary>
        /// BritishThermalUnits begins a run of compound names built from the same base. Each one is
        /// a separate literal, so editing the base spelling here does not carry over to the
        /// PerHour, PerPound and other variants below.
        /// </summary>
        public IForgeTypeId BritishThermalUnits { get => new ForgeTypeIdWrapper("autodesk.unit.unit:britishThermalUnits-1.0.1"); }
        /// <summary>
        /// Compound names keep their camel-case joins inside the literal.
        /// BritishThermalUnitsPerDegreeFahrenheit becomes britishThermalUnitsPerDegreeFahrenheit:
        /// only the leading B is lowered and every later capital is kept.
        /// </summary>
        public IForgeTypeId BritishThermalUnitsPerDegreeFahrenheit { get => new ForgeTypeIdWrapper("autodesk.unit.unit:britishThermalUnitsPerDegreeFahrenheit-1.0.1"); }
        public IForgeTypeId BritishThermalUnitsPerHour { get => new ForgeTypeIdWrapper("autodesk.unit.unit:britishThermalUnitsPerHour-1.0.1"); }
        public IForgeTypeId BritishThermalUnitsPerHourCubicFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:britishThermalUnitsPerHourCubicFoot-1.0.1"); }
        public IForgeTypeId BritishThermalUnitsPerHourFootDegreeFahrenheit { get => new ForgeTypeIdWrapper("autodesk.unit.unit:britishThermalUnitsPerHourFootDegreeFahrenheit-1.0.1"); }
        public IForgeTypeId BritishThermalUnitsPerHourSquareFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:britishThermalUnitsPerHourSquareFoot-1.0.1"); }
        public IForgeTypeId BritishThermalUnitsPerHourSquareFootDegreeFahrenheit { get => new ForgeTypeIdWrapper("autodesk.unit.unit:britishThermalUnitsPerHourSquareFootDegreeFahrenheit-1.0.1"); }
        public IForgeTypeId BritishThermalUnitsPerPound { get => new ForgeTypeIdWrapper("autodesk.unit.unit:britishThermalUnitsPerPound-1.0.1"); }
        public IForgeTypeId BritishThermalUnitsPerPoundDegreeFahrenheit { get => new ForgeTypeIdWrapper("autodesk.unit.unit:britishThermalUnitsPerPoundDegreeFahrenheit-1.0.1"); }
        public IForgeTypeId BritishThermalUnitsPerSecond { get => new ForgeTypeIdWrapper("autodesk.unit.unit:britishThermalUnitsPerSecond-1.0.1"); }
        /// <summary>
        /// This compound ends in 1.0.0, although the similar
        /// BritishThermalUnitsPerHourSquareFootDegreeFahrenheit above ends in 1.0.1. The two names
        /// also differ, so they are separate identifiers, not variants of one.
        /// </summary>
        public IForgeTypeId BritishThermalUnitsPerSquareFootDegreeFahrenheit { get => new ForgeTypeIdWrapper("autodesk.unit.unit:britishThermalUnitsPerSquareFootDegreeFahrenheit-1.0.0"); }
        public IForgeTypeId Calories { get => new ForgeTypeIdWrapper("autodesk.unit.unit:calories-1.0.1"); }
        public IForgeTypeId CaloriesPerSecond { get => new ForgeTypeIdWrapper("autodesk.unit.unit:caloriesPerSecond-1.0.1"); }
        /// <summary>
        /// Candelas and CandelasPerSquareFoot end in 1.0.0 while CandelasPerSquareMeter ends in
        /// 1.0.1. Related units do not share a suffix, so each new sibling needs its own suffix
        /// checked individually.
        /// </summary>
        public IForgeTypeId Candelas { get => new ForgeTypeIdWrapper("autodesk.unit.unit:candelas-1.0.0"); }
        public IForgeTypeId CandelasPerSquareFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:candelasPerSquareFoot-1.0.0"); }
        public IForgeTypeId CandelasPerSquareMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:candelasPerSquareMeter-1.0.1"); }
        /// <summary>
        /// Celsius and CelsiusInterval map to different strings, celsius and celsiusInterval. A
        /// caller has to pick the matching property, since nothing in this class relates one to the
        /// other.
        /// </summary>
        public IForgeTypeId Celsius { get => new ForgeTypeIdWrapper("autodesk.unit.unit:celsius-1.0.1"); }
        public IForgeTypeId CelsiusInterval { get => new ForgeTypeIdWrapper("autodesk.unit.unit:celsiusInterval-1.0.1"); }
        public IForgeTypeId Centimeters { get => new ForgeTypeIdWrapper("autodesk.unit.unit:centimeters-1.0.1"); }
        public IForgeTypeId CentimetersPerMinute { get => new ForgeTypeIdWrapper("autodesk.unit.unit:centimetersPerMinute-1.0.1"); }
        /// <summary>
        /// Powers are spelled out in the name, as ToTheFourthPower and ToTheSixthPower. They are
        /// carried into the literal unchanged once the first letter is lowered.
        /// </summary>
        public IForgeTypeId CentimetersToTheFourthPower { get => new ForgeTypeIdWrapper("autodesk.unit.unit:centimetersToTheFourthPower-1.0.1"); }
        public IForgeTypeId CentimetersToTheSixthPower { get => new ForgeTypeIdWrapper("autodesk.unit.unit:centimetersToTheSixthPower-1.0.1"); }
        public IForgeTypeId Centipoises { get => new ForgeTypeIdWrapper("autodesk.unit.unit:centipoises-1.0.1"); }
        public IForgeTypeId CubicCentimeters { get => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicCentimeters-1.0.1"); }
        /// <summary>
        /// The CubicFeet group mixes suffixes: CubicFeetPerHour ends in 1.0.0, while CubicFeet and
        /// CubicFeetPerKip end in 1.0.1.
        /// </summary>
        public IForgeTypeId CubicFeet { get => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicFeet-1.0.1"); }
        public IForgeTypeId CubicFeetPerHour { get => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicFeetPerHour-1.0.0"); }
        public IForgeTypeId CubicFeetPerKip { get => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicFeetPerKip-1.0.1"); }
        public IForgeTypeId CubicFeetPerMinute { get => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicFeetPerMinute-1.0.1"); }
        public IForgeTypeId CubicFeetPerMinuteCubicFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicFeetPerMinuteCubicFoot-1.0.1"); }
        /// <summary>
        /// Chained Per segments are concatenated as written. This name keeps both Per joins and the
        /// singular Unit, unlike the plural Units in names such as BritishThermalUnitsPerHour. A
        /// search for one spelling will not find the other.
        /// </summary>
        public IForgeTypeId CubicFeetPerMinutePerBritishThermalUnitPerHour { get => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicFeetPerMinutePerBritishThermalUnitPerHour-1.0.0"); }
        public IForgeTypeId CubicFeetPerMinuteSquareFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicFeetPerMinuteSquareFoot-1.0.1"); }
        public IForgeTypeId CubicFeetPerMinuteTonOfRefrigeration { get => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicFeetPerMinuteTonOfRefrigeration-1.0.1"); }
        public IForgeTypeId CubicFeetPerPoundMass { get => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicFeetPerPoundMass-1.0.0"); }
        public IForgeTypeId CubicInches { get => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicInches-1.0.1"); }
        public IForgeTypeId CubicMeters { get => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicMeters-1.0.1"); }
        public IForgeTypeId CubicMetersPerHour { get => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicMetersPerHour-1.0.1"); }
        public IForgeTypeId CubicMetersPerHourCubicMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicMetersPerHourCubicMeter-1.0.0"); }
        public IForgeTypeId CubicMetersPerHourSquareMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicMetersPerHourSquareMeter-1.0.0"); }
        public IForgeTypeId CubicMetersPerKilogram { get => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicMetersPerKilogram-1.0.0"); }
        public IForgeTypeId CubicMetersPerKilonewton { get => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicMetersPerKilonewton-1.0.1"); }
        public IForgeTypeId CubicMetersPerSecond { get => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicMetersPerSecond-1.0.1"); }
        public IForgeTypeId CubicMetersPerWattSecond { get => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicMetersPerWattSecond-1.0.0"); }
        public IForgeTypeId CubicMillimeters { get => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicMillimeters-1.0.1"); }
        public IForgeTypeId CubicYards { get => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicYards-1.0.1"); }
        /// <summary>
        /// Currency ends in 1.0.0 while each Currency compound below it ends in 1.0.1. The getters
        /// share no code, so a change to the base name must be repeated by hand in every line that
        /// embeds it.
        /// </summary>
        public IForgeTypeId Currency { get => new ForgeTypeIdWrapper("autodesk.unit.unit:currency-1.0.0"); }
        public IForgeTypeId CurrencyPerBritishThermalUnit { get => new ForgeTypeIdWrapper("autodesk.unit.unit:currencyPerBritishThermalUnit-1.0.1"); }
        public IForgeTypeId CurrencyPerBritishThermalUnitPerHour { get => new ForgeTypeIdWrapper("autodesk.unit.unit:currencyPerBritishThermalUnitPerHour-1.0.1"); }
        public IForgeTypeId CurrencyPerSquareFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:currencyPerSquareFoot-1.0.1"); }
        public IForgeTypeId CurrencyPerSquareMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:currencyPerSquareMeter-1.0.1"); }
        public IForgeTypeId CurrencyPerWatt { get => new ForgeTypeIdWrapper("autodesk.unit.unit:currencyPerWatt-1.0.1"); }
        public IForgeTypeId CurrencyPerWattHour { get => new ForgeTypeIdWrapper("autodesk.unit.unit:currencyPerWattHour-1.0.1"); }
        /// <summary>
        /// Custom, like Fixed and General further down, maps a single word to its literal the same
        /// way as the physical units. The code treats it no differently from any other property.
        /// </summary>
        public IForgeTypeId Custom { get => new ForgeTypeIdWrapper("autodesk.unit.unit:custom-1.0.0"); }
        public IForgeTypeId CyclesPerSecond { get => new ForgeTypeIdWrapper("autodesk.unit.unit:cyclesPerSecond-1.0.1"); }
        public IForgeTypeId Decimeters { get => new ForgeTypeIdWrapper("autodesk.unit.unit:decimeters-1.0.1"); }
        /// <summary>
        /// Degrees and DegreesMinutes are separate identifiers with different suffixes, 1.0.1 and
        /// 1.0.0. Neither is derived from the other in this class.
        /// </summary>
        public IForgeTypeId Degrees { get => new ForgeTypeIdWrapper("autodesk.unit.unit:degrees-1.0.1"); }
        public IForgeTypeId DegreesMinutes { get => new ForgeTypeIdWrapper("autodesk.unit.unit:degreesMinutes-1.0.0"); }
        public IForgeTypeId DekanewtonMeters { get => new ForgeTypeIdWrapper("autodesk.unit.unit:dekanewtonMeters-1.0.1"); }
        public IForgeTypeId DekanewtonMetersPerMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:dekanewtonMetersPerMeter-1.0.1"); }
        public IForgeTypeId Dekanewtons { get => new ForgeTypeIdWrapper("autodesk.unit.unit:dekanewtons-1.0.1"); }
        public IForgeTypeId DekanewtonsPerMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:dekanewtonsPerMeter-1.0.1"); }
        public IForgeTypeId DekanewtonsPerSquareMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:dekanewtonsPerSquareMeter-1.0.1"); }
        public IForgeTypeId Fahrenheit { get => new ForgeTypeIdWrapper("autodesk.unit.unit:fahrenheit-1.0.1"); }
        /// <summary>
        /// FahrenheitInterval, like CelsiusInterval, KelvinInterval and RankineInterval, is a
        /// different literal from its base unit. The four interval properties do not share a
        /// suffix: KelvinInterval ends in 1.0.0 and the other three in 1.0.1.
        /// </summary>
        public IForgeTypeId FahrenheitInterval { get => new ForgeTypeIdWrapper("autodesk.unit.unit:fahrenheitInterval-1.0.1"); }
        public IForgeTypeId Feet { get => new ForgeTypeIdWrapper("autodesk.unit.unit:feet-1.0.1"); }
        /// <summary>
        /// FeetFractionalInches and FractionalInches both end in 1.0.0, while Feet and Inches end
        /// in 1.0.1.
        /// </summary>
        public IForgeTypeId FeetFractionalInches { get => new ForgeTypeIdWrapper("autodesk.unit.unit:feetFractionalInches-1.0.0"); }
        /// <summary>
        /// C# identifiers cannot contain a dot, so the 39.2 in the literal appears as 39_2 in the
        /// property name, while the literal keeps the dot. A text search for the literal therefore
        /// does not find the property name, and a search for the property name does not find the
        /// literal.
        /// </summary>
        public IForgeTypeId FeetOfWater39_2DegreesFahrenheit { get => new ForgeTypeIdWrapper("autodesk.unit.unit:feetOfWater39.2DegreesFahrenheit-1.0.1"); }
        /// <summary>
        /// Uses the same dot-to-underscore mapping as the line above, with Per100Feet appended. The
        /// digits stay as digits in both the property name and the literal.
        /// </summary>
        public IForgeTypeId FeetOfWater39_2DegreesFahrenheitPer100Feet { get => new ForgeTypeIdWrapper("autodesk.unit.unit:feetOfWater39.2DegreesFahrenheitPer100Feet-1.0.1"); }
        public IForgeTypeId FeetPerKip { get => new ForgeTypeIdWrapper("autodesk.unit.unit:feetPerKip-1.0.0"); }
        public IForgeTypeId FeetPerMinute { get => new ForgeTypeIdWrapper("autodesk.unit.unit:feetPerMinute-1.0.1"); }
        public IForgeTypeId FeetPerSecond { get => new ForgeTypeIdWrapper("autodesk.unit.unit:feetPerSecond-1.0.1"); }
        public IForgeTypeId FeetPerSecondSquared { get => new ForgeTypeIdWrapper("autodesk.unit.unit:feetPerSecondSquared-1.0.1"); }
        public IForgeTypeId FeetToTheFourthPower { get => new ForgeTypeIdWrapper("autodesk.unit.unit:feetToTheFourthPower-1.0.1"); }
        public IForgeTypeId FeetToTheSixthPower { get => new ForgeTypeIdWrapper("autodesk.unit.unit:feetToTheSixthPower-1.0.1"); }
        public IForgeTypeId Fixed { get => new ForgeTypeIdWrapper("autodesk.unit.unit:fixed-1.0.1"); }
        public IForgeTypeId Footcandles { get => new ForgeTypeIdWrapper("autodesk.unit.unit:footcandles-1.0.1"); }
        public IForgeTypeId Footlamberts { get => new ForgeTypeIdWrapper("autodesk.unit.unit:footlamberts-1.0.1"); }
        public IForgeTypeId FractionalInches { get => new ForgeTypeIdWrapper("autodesk.unit.unit:fractionalInches-1.0.0"); }
        public IForgeTypeId General { get => new ForgeTypeIdWrapper("autodesk.unit.unit:general-1.0.1"); }
        public IForgeTypeId Gradians { get => new ForgeTypeIdWrapper("autodesk.unit.unit:gradians-1.0.1"); }
        /// <summary>
        /// This name uses InchMercury, while InchesOfMercury32DegreesFahrenheit below uses
        /// InchesOf. They are unrelated literals, and no shared text links them.
        /// </summary>
        public IForgeTypeId GrainsPerHourSquareFootInchMercury { get => new ForgeTypeIdWrapper("autodesk.unit.unit:grainsPerHourSquareFootInchMercury-1.0.1"); }
        public IForgeTypeId Hectares { get => new ForgeTypeIdWrapper("autodesk.unit.unit:hectares-1.0.1"); }
        public IForgeTypeId Hertz { get => new ForgeTypeIdWrapper("autodesk.unit.unit:hertz-1.0.1"); }
        public IForgeTypeId Horsepower { get => new ForgeTypeIdWrapper("autodesk.unit.unit:horsepower-1.0.1"); }
        /// <summary>
        /// Hours comes before HourSquareFootDegreesFahrenheitPerBritishThermalUnit because the list
        /// is kept in alphabetical order by property name, ignoring case, where a shorter prefix
        /// sorts first. Keeping that order makes a unit easy to find and a duplicate easy to spot.
        /// </summary>
        public IForgeTypeId Hours { get => new ForgeTypeIdWrapper("autodesk.unit.unit:hours-1.0.1"); }
        /// <summary>
        /// The property starts with a capital H and the literal with hourSquareFoot. As elsewhere,
        /// only the first character changes case, so Degrees and Fahrenheit stay capitalised
        /// mid-string.
        /// </summary>
        public IForgeTypeId HourSquareFootDegreesFahrenheitPerBritishThermalUnit { get => new ForgeTypeIdWrapper("autodesk.unit.unit:hourSquareFootDegreesFahrenheitPerBritishThermalUnit-1.0.1"); }
        public IForgeTypeId Inches { get => new ForgeTypeIdWrapper("autodesk.unit.unit:inches-1.0.1"); }
        /// <summary>
        /// Reference temperatures in these pressure names are written as digits: 32 here and 60 in
        /// the two lines below. They are copied into the literal unchanged.
        /// </summary>
        public IForgeTypeId InchesOfMercury32DegreesFahrenheit { get => new ForgeTypeIdWrapper("autodesk.unit.unit:inchesOfMercury32DegreesFahrenheit-1.0.1"); }
        public IForgeTypeId InchesOfWater60DegreesFahrenheit { get => new ForgeTypeIdWrapper("autodesk.unit.unit:inchesOfWater60DegreesFahrenheit-1.0.1"); }
        public IForgeTypeId InchesOfWater60DegreesFahrenheitPer100Feet { get => new ForgeTypeIdWrapper("autodesk.unit.unit:inchesOfWater60DegreesFahrenheitPer100Feet-1.0.1"); }
        public IForgeTypeId InchesPerSecondSquared { get => new ForgeTypeIdWrapper("autodesk.unit.unit:inchesPerSecondSquared-1.0.1"); }
        public IForgeTypeId InchesToTheFourthPower { get => new ForgeTypeIdWrapper("autodesk.unit.unit:inchesToTheFourthPower-1.0.1"); }
        public IForgeTypeId InchesToTheSixthPower { get => new ForgeTypeIdWrapper("autodesk.unit.unit:inchesToTheSixthPower-1.0.1"); }
        /// <summary>
        /// InverseDegreesCelsius and InverseDegreesFahrenheit end in 1.0.1, while
        /// InverseKilonewtons and InverseKips end in 1.0.0.
        /// </summary>
        public IForgeTypeId InverseDegreesCelsius { get => new ForgeTypeIdWrapper("autodesk.unit.unit:inverseDegreesCelsius-1.0.1"); }
        public IForgeTypeId InverseDegreesFahrenheit { get => new ForgeTypeIdWrapper("autodesk.unit.unit:inverseDegreesFahrenheit-1.0.1"); }
        public IForgeTypeId InverseKilonewtons { get => new ForgeTypeIdWrapper("autodesk.unit.unit:inverseKilonewtons-1.0.0"); }
        public IForgeTypeId InverseKips { get => new ForgeTypeIdWrapper("autodesk.unit.unit:inverseKips-1.0.0"); }
        public IForgeTypeId Joules { get => new ForgeTypeIdWrapper("autodesk.unit.unit:joules-1.0.1"); }
        public IForgeTypeId JoulesPerGram { get => new ForgeTypeIdWrapper("autodesk.unit.unit:joulesPerGram-1.0.1"); }
        public IForgeTypeId JoulesPerGramDegreeCelsius { get => new ForgeTypeIdWrapper("autodesk.unit.unit:joulesPerGramDegreeCelsius-1.0.1"); }
        public IForgeTypeId JoulesPerKelvin { get => new ForgeTypeIdWrapper("autodesk.unit.unit:joulesPerKelvin-1.0.1"); }
        public IForgeTypeId JoulesPerKilogramDegreeCelsius { get => new ForgeTypeIdWrapper("autodesk.unit.unit:joulesPerKilogramDegreeCelsius-1.0.1"); }
        /// <summary>
        /// JoulesPerSquareMeterKelvin ends in 1.0.0, while JoulesPerKelvin and the other Joules
        /// entries end in 1.0.1, so each suffix has to be copied per unit.
        /// </summary>
        public IForgeTypeId JoulesPerSquareMeterKelvin { get => new ForgeTypeIdWrapper("autodesk.unit.unit:joulesPerSquareMeterKelvin-1.0.0"); }
        /// <summary>
        /// Kelvin and KelvinInterval both end in 1.0.0. Celsius, Fahrenheit and Rankine and their
        /// intervals all end in 1.0.1.
        /// </summary>
        public IForgeTypeId Kelvin { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kelvin-1.0.0"); }
        public IForgeTypeId KelvinInterval { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kelvinInterval-1.0.0"); }
        public IForgeTypeId Kiloamperes { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kiloamperes-1.0.1"); }
        public IForgeTypeId Kilocalories { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilocalories-1.0.1"); }
        public IForgeTypeId KilocaloriesPerSecond { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilocaloriesPerSecond-1.0.1"); }
        /// <summary>
        /// KilogramForceMeters sorts before Kilograms because, ignoring case, kilogramf comes
        /// before kilograms. The singular Kilogram here and the plural in KilogramsForce are each
        /// kept as written in their own literal.
        /// </summary>
        public IForgeTypeId KilogramForceMeters { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramForceMeters-1.0.1"); }
        public IForgeTypeId KilogramForceMetersPerMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramForceMetersPerMeter-1.0.1"); }
        /// <summary>
        /// Kilograms ends in 1.0.0, as do KilogramsPerHour, KilogramsPerMinute and
        /// KilogramsPerSecond below. KilogramsForce and KilogramsPerCubicMeter end in 1.0.1.
        /// </summary>
        public IForgeTypeId Kilograms { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilograms-1.0.0"); }
        public IForgeTypeId KilogramsForce { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsForce-1.0.1"); }
        public IForgeTypeId KilogramsForcePerMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsForcePerMeter-1.0.1"); }
        public IForgeTypeId KilogramsForcePerSquareMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsForcePerSquareMeter-1.0.1"); }
        public IForgeTypeId KilogramsPerCubicMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsPerCubicMeter-1.0.1"); }
        public IForgeTypeId KilogramsPerHour { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsPerHour-1.0.0"); }
        public IForgeTypeId KilogramsPerKilogramKelvin { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsPerKilogramKelvin-1.0.0"); }
        public IForgeTypeId KilogramsPerMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsPerMeter-1.0.1"); }
        public IForgeTypeId KilogramsPerMeterHour { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsPerMeterHour-1.0.0"); }
        public IForgeTypeId KilogramsPerMeterSecond { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsPerMeterSecond-1.0.0"); }
        public IForgeTypeId KilogramsPerMinute { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsPerMinute-1.0.0"); }
        public IForgeTypeId KilogramsPerSecond { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsPerSecond-1.0.0"); }
        public IForgeTypeId KilogramsPerSquareMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsPerSquareMeter-1.0.1"); }
        public IForgeTypeId Kilojoules { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilojoules-1.0.1"); }
        public IForgeTypeId KilojoulesPerKelvin { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilojoulesPerKelvin-1.0.1"); }
        public IForgeTypeId KilojoulesPerSquareMeterKelvin { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilojoulesPerSquareMeterKelvin-1.0.0"); }
        public IForgeTypeId KilometersPerHour { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilometersPerHour-1.0.1"); }
        public IForgeTypeId KilometersPerSecondSquared { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilometersPerSecondSquared-1.0.1"); }
        /// <summary>
        /// Every entry from KilonewtonMeters to KilonewtonsPerSquareMillimeter ends in 1.0.1. The
        /// singular Kilonewton comes before Meters and the plural Kilonewtons before Per or on its
        /// own, and each literal matches its property's spelling.
        /// </summary>
        public IForgeTypeId KilonewtonMeters { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilonewtonMeters-1.0.1"); }
        public IForgeTypeId KilonewtonMetersPerDegree { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilonewtonMetersPerDegree-1.0.1"); }
        public IForgeTypeId KilonewtonMetersPerDegreePerMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilonewtonMetersPerDegreePerMeter-1.0.1"); }
        public IForgeTypeId KilonewtonMetersPerMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilonewtonMetersPerMeter-1.0.1"); }
        public IForgeTypeId Kilonewtons { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilonewtons-1.0.1"); }
        public IForgeTypeId KilonewtonsPerCubicMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilonewtonsPerCubicMeter-1.0.1"); }
        public IForgeTypeId KilonewtonsPerMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilonewtonsPerMeter-1.0.1"); }
        public IForgeTypeId KilonewtonsPerSquareCentimeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilonewtonsPerSquareCentimeter-1.0.1"); }
        public IForgeTypeId KilonewtonsPerSquareMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilonewtonsPerSquareMeter-1.0.1"); }
        public IForgeTypeId KilonewtonsPerSquareMillimeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilonewtonsPerSquareMillimeter-1.0.1"); }
        public IForgeTypeId Kilopascals { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilopascals-1.0.1"); }
        public IForgeTypeId KilovoltAmperes { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilovoltAmperes-1.0.1"); }
        public IForgeTypeId Kilovolts { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilovolts-1.0.1"); }
        public IForgeTypeId KilowattHours { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilowattHours-1.0.1"); }
        public IForgeTypeId Kilowatts { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kilowatts-1.0.1"); }
        /// <summary>
        /// The Kip entries follow the same split, with singular Kip in KipFeet names and plural
        /// Kips elsewhere. The whole group from KipFeet to KipsPerSquareInch ends in 1.0.1.
        /// </summary>
        public IForgeTypeId KipFeet { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kipFeet-1.0.1"); }
        public IForgeTypeId KipFeetPerDegree { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kipFeetPerDegree-1.0.1"); }
        public IForgeTypeId KipFeetPerDegreePerFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kipFeetPerDegreePerFoot-1.0.1"); }
        public IForgeTypeId KipFeetPerFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kipFeetPerFoot-1.0.1"); }
        public IForgeTypeId Kips { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kips-1.0.1"); }
        public IForgeTypeId KipsPerCubicFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kipsPerCubicFoot-1.0.1"); }
        public IForgeTypeId KipsPerCubicInch { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kipsPerCubicInch-1.0.1"); }
        public IForgeTypeId KipsPerFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kipsPerFoot-1.0.1"); }
        public IForgeTypeId KipsPerInch { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kipsPerInch-1.0.1"); }
        public IForgeTypeId KipsPerSquareFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kipsPerSquareFoot-1.0.1"); }
        public IForgeTypeId KipsPerSquareInch { get => new ForgeTypeIdWrapper("autodesk.unit.unit:kipsPerSquareInch-1.0.1"); }
        public IForgeTypeId Liters { get => new ForgeTypeIdWrapper("autodesk.unit.unit:liters-1.0.1"); }
        public IForgeTypeId LitersPerHour { get => new ForgeTypeIdWrapper("autodesk.unit.unit:litersPerHour-1.0.1"); }
        public IForgeTypeId LitersPerMinute { get => new ForgeTypeIdWrapper("autodesk.unit.unit:litersPerMinute-1.0.1"); }
        public IForgeTypeId LitersPerSecond { get => new ForgeTypeIdWrapper("autodesk.unit.unit:litersPerSecond-1.0.1"); }
        /// <summary>
        /// LitersPerSecondCubicMeter, LitersPerSecondKilowatt and LitersPerSecondSquareMeter append
        /// a second quantity with no Per between them. The literal mirrors that exactly.
        /// </summary>
        public IForgeTypeId LitersPerSecondCubicMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:litersPerSecondCubicMeter-1.0.1"); }
        public IForgeTypeId LitersPerSecondKilowatt { get => new ForgeTypeIdWrapper("autodesk.unit.unit:litersPerSecondKilowatt-1.0.1"); }
        public IForgeTypeId LitersPerSecondSquareMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:litersPerSecondSquareMeter-1.0.1"); }
        public IForgeTypeId Lumens { get => new ForgeTypeIdWrapper("autodesk.unit.unit:lumens-1.0.1"); }
        public IForgeTypeId LumensPerWatt { get => new ForgeTypeIdWrapper("autodesk.unit.unit:lumensPerWatt-1.0.1"); }
        /// <summary>
        /// Lux has no plural form, so the property and the literal both use the bare word. The
        /// first-letter rule still applies, giving lux.
        /// </summary>
        public IForgeTypeId Lux { get => new ForgeTypeIdWrapper("autodesk.unit.unit:lux-1.0.1"); }
        public IForgeTypeId MeganewtonMeters { get => new ForgeTypeIdWrapper("autodesk.unit.unit:meganewtonMeters-1.0.1"); }
        public IForgeTypeId MeganewtonMetersPerMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:meganewtonMetersPerMeter-1.0.1"); }
        public IForgeTypeId Meganewtons { get => new ForgeTypeIdWrapper("autodesk.unit.unit:meganewtons-1.0.1"); }
        public IForgeTypeId MeganewtonsPerMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:meganewtonsPerMeter-1.0.1"); }
        public IForgeTypeId MeganewtonsPerSquareMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:meganewtonsPerSquareMeter-1.0.1"); }
        public IForgeTypeId Megapascals { get => new ForgeTypeIdWrapper("autodesk.unit.unit:megapascals-1.0.1"); }
        /// <summary>
        /// Meters ends in 1.0.0, while Centimeters, Decimeters and Millimeters end in 1.0.1. The
        /// MetersCentimeters, MetersOfWaterColumn and MetersPerKilonewton lines below also end in
        /// 1.0.0, and MetersPerSecond goes back to 1.0.1.
        /// </summary>
        public IForgeTypeId Meters { get => new ForgeTypeIdWrapper("autodesk.unit.unit:meters-1.0.0"); }
        public IForgeTypeId MetersCentimeters { get => new ForgeTypeIdWrapper("autodesk.unit.unit:metersCentimeters-1.0.0"); }
        public IForgeTypeId MetersOfWaterColumn { get => new ForgeTypeIdWrapper("autodesk.unit.unit:metersOfWaterColumn-1.0.0"); }
        public IForgeTypeId MetersOfWaterColumnPerMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:metersOfWaterColumnPerMeter-1.0.0"); }
        public IForgeTypeId MetersPerKilonewton { get => new ForgeTypeIdWrapper("autodesk.unit.unit:metersPerKilonewton-1.0.0"); }
        public IForgeTypeId MetersPerSecond { get => new ForgeTypeIdWrapper("autodesk.unit.unit:metersPerSecond-1.0.1"); }
        public IForgeTypeId MetersPerSecondSquared { get => new ForgeTypeIdWrapper("autodesk.unit.unit:metersPerSecondSquared-1.0.1"); }
        public IForgeTypeId MetersToTheFourthPower { get => new ForgeTypeIdWrapper("autodesk.unit.unit:metersToTheFourthPower-1.0.1"); }
        public IForgeTypeId MetersToTheSixthPower { get => new ForgeTypeIdWrapper("autodesk.unit.unit:metersToTheSixthPower-1.0.1"); }
        /// <summary>
        /// Microinches and Micrometers are spelled out in full, in the property name and in the
        /// literal alike.
        /// </summary>
        public IForgeTypeId MicroinchesPerInchDegreeFahrenheit { get => new ForgeTypeIdWrapper("autodesk.unit.unit:microinchesPerInchDegreeFahrenheit-1.0.1"); }
        public IForgeTypeId MicrometersPerMeterDegreeCelsius { get => new ForgeTypeIdWrapper("autodesk.unit.unit:micrometersPerMeterDegreeCelsius-1.0.1"); }
        public IForgeTypeId MilesPerHour { get => new ForgeTypeIdWrapper("autodesk.unit.unit:milesPerHour-1.0.1"); }
        public IForgeTypeId MilesPerSecondSquared { get => new ForgeTypeIdWrapper("autodesk.unit.unit:milesPerSecondSquared-1.0.1"); }
        public IForgeTypeId Milliamperes { get => new ForgeTypeIdWrapper("autodesk.unit.unit:milliamperes-1.0.1"); }
        public IForgeTypeId Millimeters { get => new ForgeTypeIdWrapper("autodesk.unit.unit:millimeters-1.0.1"); }
        public IForgeTypeId MillimetersOfMercury { get => new ForgeTypeIdWrapper("autodesk.unit.unit:millimetersOfMercury-1.0.1"); }
        /// <summary>
        /// MillimetersOfWaterColumn and its PerMeter variant end in 1.0.0, while
        /// MillimetersOfMercury ends in 1.0.1.
        /// </summary>
        public IForgeTypeId MillimetersOfWaterColumn { get => new ForgeTypeIdWrapper("autodesk.unit.unit:millimetersOfWaterColumn-1.0.0"); }
        public IForgeTypeId MillimetersOfWaterColumnPerMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:millimetersOfWaterColumnPerMeter-1.0.0"); }
        public IForgeTypeId MillimetersToTheFourthPower { get => new ForgeTypeIdWrapper("autodesk.unit.unit:millimetersToTheFourthPower-1.0.1"); }
        public IForgeTypeId MillimetersToTheSixthPower { get => new ForgeTypeIdWrapper("autodesk.unit.unit:millimetersToTheSixthPower-1.0.1"); }
        public IForgeTypeId Milliseconds { get => new ForgeTypeIdWrapper("autodesk.unit.unit:milliseconds-1.0.1"); }
        public IForgeTypeId Millivolts { get => new ForgeTypeIdWrapper("autodesk.unit.unit:millivolts-1.0.1"); }
        public IForgeTypeId Minutes { get => new ForgeTypeIdWrapper("autodesk.unit.unit:minutes-1.0.1"); }
        public IForgeTypeId NanogramsPerPascalSecondSquareMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:nanogramsPerPascalSecondSquareMeter-1.0.1"); }
        public IForgeTypeId NewtonMeters { get => new ForgeTypeIdWrapper("autodesk.unit.unit:newtonMeters-1.0.1"); }
        public IForgeTypeId NewtonMetersPerMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:newtonMetersPerMeter-1.0.1"); }
        public IForgeTypeId Newtons { get => new ForgeTypeIdWrapper("autodesk.unit.unit:newtons-1.0.1"); }
        /// <summary>
        /// NewtonSecondsPerSquareMeter sits between Newtons and NewtonsPerMeter because, ignoring
        /// case, newtonse sorts before newtonsp. Its suffix is 1.0.0, unlike the 1.0.1 of its
        /// neighbours.
        /// </summary>
        public IForgeTypeId NewtonSecondsPerSquareMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:newtonSecondsPerSquareMeter-1.0.0"); }
        public IForgeTypeId NewtonsPerMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:newtonsPerMeter-1.0.1"); }
        public IForgeTypeId NewtonsPerSquareMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:newtonsPerSquareMeter-1.0.1"); }
        public IForgeTypeId NewtonsPerSquareMillimeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:newtonsPerSquareMillimeter-1.0.1"); }
        public IForgeTypeId OhmMeters { get => new ForgeTypeIdWrapper("autodesk.unit.unit:ohmMeters-1.0.1"); }
        /// <summary>
        /// A C# identifier cannot start with a digit, so the literal 1ToRatio is exposed as
        /// OneToRatio, and the property sorts under O instead of with the RatioTo entries. It is a
        /// different literal from RatioTo1 further down, so the two are not interchangeable.
        /// </summary>
        public IForgeTypeId OneToRatio { get => new ForgeTypeIdWrapper("autodesk.unit.unit:1ToRatio-1.0.1"); }
        public IForgeTypeId Pascals { get => new ForgeTypeIdWrapper("autodesk.unit.unit:pascals-1.0.1"); }
        /// <summary>
        /// PascalSeconds uses the singular Pascal, unlike Pascals and PascalsPerMeter around it.
        /// The literal follows that singular spelling.
        /// </summary>
        public IForgeTypeId PascalSeconds { get => new ForgeTypeIdWrapper("autodesk.unit.unit:pascalSeconds-1.0.1"); }
        public IForgeTypeId PascalsPerMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:pascalsPerMeter-1.0.1"); }
        /// <summary>
        /// Percentage and PerMille are separate literals, and nothing in this class scales one to
        /// the other.
        /// </summary>
        public IForgeTypeId Percentage { get => new ForgeTypeIdWrapper("autodesk.unit.unit:percentage-1.0.1"); }
        public IForgeTypeId PerMille { get => new ForgeTypeIdWrapper("autodesk.unit.unit:perMille-1.0.1"); }
        /// <summary>
        /// Pi ends in 1.0.0 and follows the same lowercase-first rule, which gives pi in the
        /// literal.
        /// </summary>
        public IForgeTypeId Pi { get => new ForgeTypeIdWrapper("autodesk.unit.unit:pi-1.0.0"); }
        /// <summary>
        /// The singular Pound appears in PoundForceFeet, PoundForceFeetPerFoot and
        /// PoundForceSecondsPerSquareFoot, while PoundsForce and PoundsMass use the plural. Each
        /// literal matches its property's spelling, so a search must use the exact form.
        /// </summary>
        public IForgeTypeId PoundForceFeet { get => new ForgeTypeIdWrapper("autodesk.unit.unit:poundForceFeet-1.0.1"); }
        public IForgeTypeId PoundForceFeetPerFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:poundForceFeetPerFoot-1.0.1"); }
        public IForgeTypeId PoundForceSecondsPerSquareFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:poundForceSecondsPerSquareFoot-1.0.0"); }
        public IForgeTypeId PoundsForce { get => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsForce-1.0.1"); }
        public IForgeTypeId PoundsForcePerCubicFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsForcePerCubicFoot-1.0.1"); }
        public IForgeTypeId PoundsForcePerFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsForcePerFoot-1.0.1"); }
        public IForgeTypeId PoundsForcePerSquareFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsForcePerSquareFoot-1.0.1"); }
        public IForgeTypeId PoundsForcePerSquareInch { get => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsForcePerSquareInch-1.0.1"); }
        public IForgeTypeId PoundsMass { get => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsMass-1.0.1"); }
        public IForgeTypeId PoundsMassPerCubicFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsMassPerCubicFoot-1.0.1"); }
        public IForgeTypeId PoundsMassPerCubicInch { get => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsMassPerCubicInch-1.0.1"); }
        public IForgeTypeId PoundsMassPerFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsMassPerFoot-1.0.1"); }
        public IForgeTypeId PoundsMassPerFootHour { get => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsMassPerFootHour-1.0.1"); }
        public IForgeTypeId PoundsMassPerFootSecond { get => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsMassPerFootSecond-1.0.1"); }
        /// <summary>
        /// PoundsMassPerHour through PoundsMassPerSecond end in 1.0.0. They sit between
        /// PoundsMassPerFootSecond and PoundsMassPerSquareFoot, which end in 1.0.1.
        /// </summary>
        public IForgeTypeId PoundsMassPerHour { get => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsMassPerHour-1.0.0"); }
        public IForgeTypeId PoundsMassPerMinute { get => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsMassPerMinute-1.0.0"); }
        public IForgeTypeId PoundsMassPerPoundDegreeFahrenheit { get => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsMassPerPoundDegreeFahrenheit-1.0.0"); }
        public IForgeTypeId PoundsMassPerSecond { get => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsMassPerSecond-1.0.0"); }
        public IForgeTypeId PoundsMassPerSquareFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsMassPerSquareFoot-1.0.1"); }
        /// <summary>
        /// Radians ends in 1.0.0 while RadiansPerSecond ends in 1.0.1. RevolutionsPerMinute and
        /// RevolutionsPerSecond below also end in 1.0.0.
        /// </summary>
        public IForgeTypeId Radians { get => new ForgeTypeIdWrapper("autodesk.unit.unit:radians-1.0.0"); }
        public IForgeTypeId RadiansPerSecond { get => new ForgeTypeIdWrapper("autodesk.unit.unit:radiansPerSecond-1.0.1"); }
        public IForgeTypeId Rankine { get => new ForgeTypeIdWrapper("autodesk.unit.unit:rankine-1.0.1"); }
        public IForgeTypeId RankineInterval { get => new ForgeTypeIdWrapper("autodesk.unit.unit:rankineInterval-1.0.1"); }
        /// <summary>
        /// RatioTo1 ends in 1.0.0, while RatioTo10 and RatioTo12 end in 1.0.1. The trailing digits
        /// are part of both the name and the literal.
        /// </summary>
        public IForgeTypeId RatioTo1 { get => new ForgeTypeIdWrapper("autodesk.unit.unit:ratioTo1-1.0.0"); }
        public IForgeTypeId RatioTo10 { get => new ForgeTypeIdWrapper("autodesk.unit.unit:ratioTo10-1.0.1"); }
        public IForgeTypeId RatioTo12 { get => new ForgeTypeIdWrapper("autodesk.unit.unit:ratioTo12-1.0.1"); }
        public IForgeTypeId RevolutionsPerMinute { get => new ForgeTypeIdWrapper("autodesk.unit.unit:revolutionsPerMinute-1.0.0"); }
        public IForgeTypeId RevolutionsPerSecond { get => new ForgeTypeIdWrapper("autodesk.unit.unit:revolutionsPerSecond-1.0.0"); }
        /// <summary>
        /// The RiseDividedBy entries are ordered character by character, ignoring case, not by
        /// numeric value, giving 1000Millimeters, 10Feet, 120Inches, 12Inches and then 1Foot. For
        /// example, 1000M comes before 10F because its third character, 0, sorts before the letter
        /// F.
        /// </summary>
        public IForgeTypeId RiseDividedBy1000Millimeters { get => new ForgeTypeIdWrapper("autodesk.unit.unit:riseDividedBy1000Millimeters-1.0.1"); }
        public IForgeTypeId RiseDividedBy10Feet { get => new ForgeTypeIdWrapper("autodesk.unit.unit:riseDividedBy10Feet-1.0.1"); }
        public IForgeTypeId RiseDividedBy120Inches { get => new ForgeTypeIdWrapper("autodesk.unit.unit:riseDividedBy120Inches-1.0.1"); }
        public IForgeTypeId RiseDividedBy12Inches { get => new ForgeTypeIdWrapper("autodesk.unit.unit:riseDividedBy12Inches-1.0.1"); }
        public IForgeTypeId RiseDividedBy1Foot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:riseDividedBy1Foot-1.0.1"); }
        /// <summary>
        /// Seconds and SlopeDegrees end in 1.0.0, while Minutes, Hours and Milliseconds end in
        /// 1.0.1.
        /// </summary>
        public IForgeTypeId Seconds { get => new ForgeTypeIdWrapper("autodesk.unit.unit:seconds-1.0.0"); }
        public IForgeTypeId SlopeDegrees { get => new ForgeTypeIdWrapper("autodesk.unit.unit:slopeDegrees-1.0.0"); }
        public IForgeTypeId SquareCentimeters { get => new ForgeTypeIdWrapper("autodesk.unit.unit:squareCentimeters-1.0.1"); }
        public IForgeTypeId SquareCentimetersPerMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:squareCentimetersPerMeter-1.0.1"); }
        public IForgeTypeId SquareFeet { get => new ForgeTypeIdWrapper("autodesk.unit.unit:squareFeet-1.0.1"); }
        /// <summary>
        /// Per1000 is kept as digits inside both the name and the literal. It is only part of the
        /// identifier text, and nothing here multiplies or divides by it.
        /// </summary>
        public IForgeTypeId SquareFeetPer1000BritishThermalUnitsPerHour { get => new ForgeTypeIdWrapper("autodesk.unit.unit:squareFeetPer1000BritishThermalUnitsPerHour-1.0.1"); }
        public IForgeTypeId SquareFeetPerFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:squareFeetPerFoot-1.0.1"); }
        public IForgeTypeId SquareFeetPerKip { get => new ForgeTypeIdWrapper("autodesk.unit.unit:squareFeetPerKip-1.0.1"); }
        /// <summary>
        /// SquareFeetPerSecond ends in 1.0.0 while the other SquareFeet entries end in 1.0.1.
        /// SquareMetersPerSecond below does the same among the SquareMeters entries.
        /// </summary>
        public IForgeTypeId SquareFeetPerSecond { get => new ForgeTypeIdWrapper("autodesk.unit.unit:squareFeetPerSecond-1.0.0"); }
        public IForgeTypeId SquareFeetPerTonOfRefrigeration { get => new ForgeTypeIdWrapper("autodesk.unit.unit:squareFeetPerTonOfRefrigeration-1.0.1"); }
        public IForgeTypeId SquareInches { get => new ForgeTypeIdWrapper("autodesk.unit.unit:squareInches-1.0.1"); }
        public IForgeTypeId SquareInchesPerFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:squareInchesPerFoot-1.0.1"); }
        /// <summary>
        /// SquareMeterKelvinsPerWatt uses the singular SquareMeter and the plural Kelvins, so it
        /// sorts before SquareMeters. The literal keeps that spelling.
        /// </summary>
        public IForgeTypeId SquareMeterKelvinsPerWatt { get => new ForgeTypeIdWrapper("autodesk.unit.unit:squareMeterKelvinsPerWatt-1.0.1"); }
        public IForgeTypeId SquareMeters { get => new ForgeTypeIdWrapper("autodesk.unit.unit:squareMeters-1.0.1"); }
        public IForgeTypeId SquareMetersPerKilonewton { get => new ForgeTypeIdWrapper("autodesk.unit.unit:squareMetersPerKilonewton-1.0.1"); }
        public IForgeTypeId SquareMetersPerKilowatt { get => new ForgeTypeIdWrapper("autodesk.unit.unit:squareMetersPerKilowatt-1.0.1"); }
        public IForgeTypeId SquareMetersPerMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:squareMetersPerMeter-1.0.1"); }
        public IForgeTypeId SquareMetersPerSecond { get => new ForgeTypeIdWrapper("autodesk.unit.unit:squareMetersPerSecond-1.0.0"); }
        public IForgeTypeId SquareMillimeters { get => new ForgeTypeIdWrapper("autodesk.unit.unit:squareMillimeters-1.0.1"); }
        public IForgeTypeId SquareMillimetersPerMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:squareMillimetersPerMeter-1.0.1"); }
        /// <summary>
        /// The three Stationing entries all end in 1.0.0 and differ only in the base name: Feet,
        /// Meters or SurveyFeet.
        /// </summary>
        public IForgeTypeId StationingFeet { get => new ForgeTypeIdWrapper("autodesk.unit.unit:stationingFeet-1.0.0"); }
        public IForgeTypeId StationingMeters { get => new ForgeTypeIdWrapper("autodesk.unit.unit:stationingMeters-1.0.0"); }
        public IForgeTypeId StationingSurveyFeet { get => new ForgeTypeIdWrapper("autodesk.unit.unit:stationingSurveyFeet-1.0.0"); }
        public IForgeTypeId Therms { get => new ForgeTypeIdWrapper("autodesk.unit.unit:therms-1.0.1"); }
        /// <summary>
        /// The multiplier is written as the word Thousand here, while
        /// SquareFeetPer1000BritishThermalUnitsPerHour uses digits. Each spelling appears only in
        /// its own literal.
        /// </summary>
        public IForgeTypeId ThousandBritishThermalUnitsPerHour { get => new ForgeTypeIdWrapper("autodesk.unit.unit:thousandBritishThermalUnitsPerHour-1.0.0"); }
        public IForgeTypeId TonneForceMeters { get => new ForgeTypeIdWrapper("autodesk.unit.unit:tonneForceMeters-1.0.1"); }
        public IForgeTypeId TonneForceMetersPerMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:tonneForceMetersPerMeter-1.0.1"); }
        /// <summary>
        /// Tonnes, TonnesForce and their compounds are literals separate from TonsOfRefrigeration
        /// and from UsTonnesForce and UsTonnesMass. No property here derives from another.
        /// </summary>
        public IForgeTypeId Tonnes { get => new ForgeTypeIdWrapper("autodesk.unit.unit:tonnes-1.0.1"); }
        public IForgeTypeId TonnesForce { get => new ForgeTypeIdWrapper("autodesk.unit.unit:tonnesForce-1.0.1"); }
        public IForgeTypeId TonnesForcePerMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:tonnesForcePerMeter-1.0.1"); }
        public IForgeTypeId TonnesForcePerSquareMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:tonnesForcePerSquareMeter-1.0.1"); }
        public IForgeTypeId TonsOfRefrigeration { get => new ForgeTypeIdWrapper("autodesk.unit.unit:tonsOfRefrigeration-1.0.1"); }
        /// <summary>
        /// The Us prefix becomes us in the literal by the same first-letter rule, giving usGallons,
        /// and the capital G is kept.
        /// </summary>
        public IForgeTypeId UsGallons { get => new ForgeTypeIdWrapper("autodesk.unit.unit:usGallons-1.0.1"); }
        public IForgeTypeId UsGallonsPerHour { get => new ForgeTypeIdWrapper("autodesk.unit.unit:usGallonsPerHour-1.0.1"); }
        public IForgeTypeId UsGallonsPerMinute { get => new ForgeTypeIdWrapper("autodesk.unit.unit:usGallonsPerMinute-1.0.1"); }
        /// <summary>
        /// UsSurveyFeet ends in 1.0.0, like StationingSurveyFeet, while the other Us entries end in
        /// 1.0.1.
        /// </summary>
        public IForgeTypeId UsSurveyFeet { get => new ForgeTypeIdWrapper("autodesk.unit.unit:usSurveyFeet-1.0.0"); }
        public IForgeTypeId UsTonnesForce { get => new ForgeTypeIdWrapper("autodesk.unit.unit:usTonnesForce-1.0.1"); }
        public IForgeTypeId UsTonnesMass { get => new ForgeTypeIdWrapper("autodesk.unit.unit:usTonnesMass-1.0.1"); }
        public IForgeTypeId VoltAmperes { get => new ForgeTypeIdWrapper("autodesk.unit.unit:voltAmperes-1.0.1"); }
        /// <summary>
        /// VoltAmperesPerSquareFoot and VoltAmperesPerSquareMeter end in 1.0.0, while VoltAmperes
        /// ends in 1.0.1.
        /// </summary>
        public IForgeTypeId VoltAmperesPerSquareFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:voltAmperesPerSquareFoot-1.0.0"); }
        public IForgeTypeId VoltAmperesPerSquareMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:voltAmperesPerSquareMeter-1.0.0"); }
        public IForgeTypeId Volts { get => new ForgeTypeIdWrapper("autodesk.unit.unit:volts-1.0.1"); }
        public IForgeTypeId Watts { get => new ForgeTypeIdWrapper("autodesk.unit.unit:watts-1.0.1"); }
        public IForgeTypeId WattsPerCubicFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:wattsPerCubicFoot-1.0.1"); }
        /// <summary>
        /// WattsPerCubicFootPerMinute and WattsPerCubicMeterPerSecond end in 1.0.0, while
        /// WattsPerCubicFoot and WattsPerCubicMeter end in 1.0.1. The chained Per in each name is
        /// copied into the literal.
        /// </summary>
        public IForgeTypeId WattsPerCubicFootPerMinute { get => new ForgeTypeIdWrapper("autodesk.unit.unit:wattsPerCubicFootPerMinute-1.0.0"); }
        public IForgeTypeId WattsPerCubicMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:wattsPerCubicMeter-1.0.1"); }
        public IForgeTypeId WattsPerCubicMeterPerSecond { get => new ForgeTypeIdWrapper("autodesk.unit.unit:wattsPerCubicMeterPerSecond-1.0.0"); }
        /// <summary>
        /// WattsPerFoot and WattsPerMeter both end in 1.0.0, while WattsPerMeterKelvin and the
        /// WattsPerSquare entries below end in 1.0.1.
        /// </summary>
        public IForgeTypeId WattsPerFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:wattsPerFoot-1.0.0"); }
        public IForgeTypeId WattsPerMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:wattsPerMeter-1.0.0"); }
        public IForgeTypeId WattsPerMeterKelvin { get => new ForgeTypeIdWrapper("autodesk.unit.unit:wattsPerMeterKelvin-1.0.1"); }
        public IForgeTypeId WattsPerSquareFoot { get => new ForgeTypeIdWrapper("autodesk.unit.unit:wattsPerSquareFoot-1.0.1"); }
        public IForgeTypeId WattsPerSquareMeter { get => new ForgeTypeIdWrapper("autodesk.unit.unit:wattsPerSquareMeter-1.0.1"); }
        /// <summary>
        /// This is the last entry only in alphabetical order. A new unit goes at its sorted
        /// position, built the same way: a getter returning a new ForgeTypeIdWrapper with the
        /// prefix, the name with its first letter lowercased, and that unit's own suffix copied
        /// exactly.
        /// </summary>
        public IForgeTypeId WattsPerSquareMeterKelvin { get => new ForgeTypeIdWrapper("autodesk.unit.unit:wattsPerSquareMeterKelvin-1.0.1"); }
    }
}
