/*
 * Gives callers of ISymbolTypeId a named IForgeTypeId for each unit symbol by wrapping a fixed
 * identifier string. Each property is an expression-bodied getter that runs new ForgeTypeIdWrapper
 * on every read. As a result the class has no fields and no shared state, needs no setup or call
 * order, and any instance, including one made with the implicit parameterless constructor, behaves
 * the same. Every string has the same shape: a prefix, a colon, a symbol name, a hyphen and a
 * three-part version, as in "autodesk.unit.symbol:acres-1.0.1". Members are kept in alphabetical
 * order of property name, compared without regard to case.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    /// <summary>
    /// Implements ISymbolTypeId with nothing but getters, so one instance can be shared or new ones
    /// made freely. For the same property, two instances pass the same string to
    /// ForgeTypeIdWrapper. The class adds no lookup, parsing or validation of its own; the text on
    /// each line is the whole input to the wrapper.
    /// </summary>
    public class SymbolTypeIdWrapper : ISymbolTypeId
    {
        /// <summary>
        /// Each read builds a new wrapper, so two reads of Acres give two distinct objects and
        /// object.ReferenceEquals on them is false. Whether == or Equals treats them as the same
        /// depends on ForgeTypeIdWrapper, not on this class. A caller that reads a symbol inside a
        /// loop can keep it in a local to avoid one allocation per pass.
        /// </summary>
        public IForgeTypeId Acres => new ForgeTypeIdWrapper("autodesk.unit.symbol:acres-1.0.1");
        /// <summary>
        /// Neighbouring entries carry different version suffixes: Ampere ends in 1.0.0 and Acres in
        /// 1.0.1. Each string goes through exactly as written, so the suffix must be copied for
        /// each symbol and not taken from a shared default.
        /// </summary>
        public IForgeTypeId Ampere => new ForgeTypeIdWrapper("autodesk.unit.symbol:ampere-1.0.0");
        public IForgeTypeId Atm => new ForgeTypeIdWrapper("autodesk.unit.symbol:atm-1.0.1");
        /// <summary>
        /// The currency-named entries (Baht, ChineseHongKongDollar, Dong, EuroPrefix, EuroSuffix,
        /// Krone, Shekel, UkPound, UsDollar, Won, Yen) all end in 1.0.0 in this class. A new entry
        /// of that kind still needs its own suffix checked, because nothing here enforces the
        /// pattern.
        /// </summary>
        public IForgeTypeId Baht => new ForgeTypeIdWrapper("autodesk.unit.symbol:baht-1.0.0");
        public IForgeTypeId Bar => new ForgeTypeIdWrapper("autodesk.unit.symbol:bar-1.0.1");
        /// <summary>
        /// Btu and the compound entries after it are independent strings. Nothing builds BtuPerH or
        /// BtuPerS from Btu, so each compound symbol needs its own line, its own name text and its
        /// own version.
        /// </summary>
        public IForgeTypeId Btu => new ForgeTypeIdWrapper("autodesk.unit.symbol:btu-1.0.1");
        public IForgeTypeId BtuPerDegreeF => new ForgeTypeIdWrapper("autodesk.unit.symbol:btuPerDegreeF-1.0.1");
        /// <summary>
        /// Suffixes are not uniform even within one family. BtuPerFtSup2DegreeF ends in 1.0.0,
        /// while BtuPerDegreeF and BtuPerHFtSup2DegreeF end in 1.0.1. When a neighbouring line is
        /// copied as a template, the suffix has to be checked separately.
        /// </summary>
        public IForgeTypeId BtuPerFtSup2DegreeF => new ForgeTypeIdWrapper("autodesk.unit.symbol:btuPerFtSup2DegreeF-1.0.0");
        public IForgeTypeId BtuPerH => new ForgeTypeIdWrapper("autodesk.unit.symbol:btuPerH-1.0.1");
        public IForgeTypeId BtuPerHFtDegreeF => new ForgeTypeIdWrapper("autodesk.unit.symbol:btuPerHFtDegreeF-1.0.1");
        public IForgeTypeId BtuPerHFtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:btuPerHFtSup2-1.0.1");
        public IForgeTypeId BtuPerHFtSup2DegreeF => new ForgeTypeIdWrapper("autodesk.unit.symbol:btuPerHFtSup2DegreeF-1.0.1");
        public IForgeTypeId BtuPerHFtSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:btuPerHFtSup3-1.0.1");
        public IForgeTypeId BtuPerLb => new ForgeTypeIdWrapper("autodesk.unit.symbol:btuPerLb-1.0.1");
        public IForgeTypeId BtuPerLbDegreeF => new ForgeTypeIdWrapper("autodesk.unit.symbol:btuPerLbDegreeF-1.0.1");
        public IForgeTypeId BtuPerS => new ForgeTypeIdWrapper("autodesk.unit.symbol:btuPerS-1.0.1");
        public IForgeTypeId Cal => new ForgeTypeIdWrapper("autodesk.unit.symbol:cal-1.0.1");
        public IForgeTypeId CalPerS => new ForgeTypeIdWrapper("autodesk.unit.symbol:calPerS-1.0.1");
        public IForgeTypeId Cd => new ForgeTypeIdWrapper("autodesk.unit.symbol:cd-1.0.0");
        public IForgeTypeId CdPerFtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:cdPerFtSup2-1.0.0");
        public IForgeTypeId CdPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:cdPerMSup2-1.0.1");
        public IForgeTypeId Cf => new ForgeTypeIdWrapper("autodesk.unit.symbol:cf-1.0.1");
        public IForgeTypeId Cfh => new ForgeTypeIdWrapper("autodesk.unit.symbol:cfh-1.0.0");
        public IForgeTypeId Cfm => new ForgeTypeIdWrapper("autodesk.unit.symbol:cfm-1.0.1");
        public IForgeTypeId CfmPerCf => new ForgeTypeIdWrapper("autodesk.unit.symbol:cfmPerCf-1.0.1");
        public IForgeTypeId CfmPerFtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:cfmPerFtSup2-1.0.1");
        public IForgeTypeId CfmPerFtSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:cfmPerFtSup3-1.0.1");
        public IForgeTypeId CfmPerSf => new ForgeTypeIdWrapper("autodesk.unit.symbol:cfmPerSf-1.0.1");
        public IForgeTypeId CfmPerTon => new ForgeTypeIdWrapper("autodesk.unit.symbol:cfmPerTon-1.0.1");
        /// <summary>
        /// Shows the name mapping that every property here follows except OneColon. The name part
        /// of the string is the property name with only its first letter lowered, so
        /// ChineseHongKongDollar becomes "chineseHongKongDollar" and the inner capitals stay as
        /// they are.
        /// </summary>
        public IForgeTypeId ChineseHongKongDollar => new ForgeTypeIdWrapper("autodesk.unit.symbol:chineseHongKongDollar-1.0.0");
        public IForgeTypeId Cm => new ForgeTypeIdWrapper("autodesk.unit.symbol:cm-1.0.1");
        /// <summary>
        /// CmCaret2 and CmSup2 below wrap different text ("cmCaret2" and "cmSup2"), so they are two
        /// identifiers, not aliases. The same Caret/Sup pairing appears for Ft, In, M, Mm and Yd.
        /// Swapping one for the other changes the string handed on.
        /// </summary>
        public IForgeTypeId CmCaret2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:cmCaret2-1.0.1");
        public IForgeTypeId CmCaret3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:cmCaret3-1.0.1");
        public IForgeTypeId Cmh => new ForgeTypeIdWrapper("autodesk.unit.symbol:cmh-1.0.1");
        public IForgeTypeId CmPerMin => new ForgeTypeIdWrapper("autodesk.unit.symbol:cmPerMin-1.0.1");
        public IForgeTypeId Cms => new ForgeTypeIdWrapper("autodesk.unit.symbol:cms-1.0.1");
        public IForgeTypeId CmSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:cmSup2-1.0.1");
        public IForgeTypeId CmSup2PerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:cmSup2PerM-1.0.1");
        public IForgeTypeId CmSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:cmSup3-1.0.1");
        public IForgeTypeId CmSup4 => new ForgeTypeIdWrapper("autodesk.unit.symbol:cmSup4-1.0.1");
        public IForgeTypeId CmSup6 => new ForgeTypeIdWrapper("autodesk.unit.symbol:cmSup6-1.0.1");
        /// <summary>
        /// Colon1, Colon10, Colon12 and the later OneColon are four separate strings. The digits
        /// are part of the name text and are never parsed or turned into a number here.
        /// </summary>
        public IForgeTypeId Colon1 => new ForgeTypeIdWrapper("autodesk.unit.symbol:colon1-1.0.0");
        public IForgeTypeId Colon10 => new ForgeTypeIdWrapper("autodesk.unit.symbol:colon10-1.0.1");
        public IForgeTypeId Colon12 => new ForgeTypeIdWrapper("autodesk.unit.symbol:colon12-1.0.1");
        /// <summary>
        /// Because only the first letter is lowered, CP maps to mixed-case "cP", while Cps on the
        /// next line maps to all-lowercase "cps". The case of the inner letters must be kept
        /// exactly when a line is added or edited.
        /// </summary>
        public IForgeTypeId CP => new ForgeTypeIdWrapper("autodesk.unit.symbol:cP-1.0.1");
        public IForgeTypeId Cps => new ForgeTypeIdWrapper("autodesk.unit.symbol:cps-1.0.1");
        /// <summary>
        /// Custom is an ordinary entry with a fixed string like all the others. Nothing in this
        /// class treats it differently, so any special handling would lie with whatever reads the
        /// identifier.
        /// </summary>
        public IForgeTypeId Custom => new ForgeTypeIdWrapper("autodesk.unit.symbol:custom-1.0.0");
        public IForgeTypeId Cy => new ForgeTypeIdWrapper("autodesk.unit.symbol:cy-1.0.1");
        public IForgeTypeId DaN => new ForgeTypeIdWrapper("autodesk.unit.symbol:daN-1.0.1");
        /// <summary>
        /// Dash in DaNDashM and similar names stands in for a joining character that a C#
        /// identifier cannot hold. The string keeps the same word Dash, so no character is
        /// translated between property name and text.
        /// </summary>
        public IForgeTypeId DaNDashM => new ForgeTypeIdWrapper("autodesk.unit.symbol:daNDashM-1.0.1");
        public IForgeTypeId DaNDashMPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:daNDashMPerM-1.0.1");
        public IForgeTypeId DaNPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:daNPerM-1.0.1");
        public IForgeTypeId DaNPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:daNPerMSup2-1.0.1");
        /// <summary>
        /// Degree wraps its own text, and nothing here links it to SlopeDegree or to compound names
        /// that contain Degree, such as KipDashFtPerDegree. Each of them is looked up only by its
        /// own property.
        /// </summary>
        public IForgeTypeId Degree => new ForgeTypeIdWrapper("autodesk.unit.symbol:degree-1.0.1");
        public IForgeTypeId DegreeC => new ForgeTypeIdWrapper("autodesk.unit.symbol:degreeC-1.0.1");
        /// <summary>
        /// DegreeC, DegreeCInterval and DeltaDegreeC are three distinct strings, so code choosing
        /// among them must read the exact property it needs. The same three-way split exists for
        /// the F and R entries.
        /// </summary>
        public IForgeTypeId DegreeCInterval => new ForgeTypeIdWrapper("autodesk.unit.symbol:degreeCInterval-1.0.1");
        public IForgeTypeId DegreeF => new ForgeTypeIdWrapper("autodesk.unit.symbol:degreeF-1.0.1");
        public IForgeTypeId DegreeFInterval => new ForgeTypeIdWrapper("autodesk.unit.symbol:degreeFInterval-1.0.1");
        public IForgeTypeId DegreeR => new ForgeTypeIdWrapper("autodesk.unit.symbol:degreeR-1.0.1");
        public IForgeTypeId DegreeRInterval => new ForgeTypeIdWrapper("autodesk.unit.symbol:degreeRInterval-1.0.1");
        public IForgeTypeId DeltaDegreeC => new ForgeTypeIdWrapper("autodesk.unit.symbol:deltaDegreeC-1.0.1");
        public IForgeTypeId DeltaDegreeF => new ForgeTypeIdWrapper("autodesk.unit.symbol:deltaDegreeF-1.0.1");
        public IForgeTypeId DeltaDegreeR => new ForgeTypeIdWrapper("autodesk.unit.symbol:deltaDegreeR-1.0.1");
        /// <summary>
        /// DeltaK breaks the pattern of the Delta entries above. Its name is DeltaK, not built on a
        /// Degree form, and like Kelvin and KelvinInterval it ends in 1.0.0. So the Kelvin lines
        /// cannot be made by swapping a letter into the DegreeC lines.
        /// </summary>
        public IForgeTypeId DeltaK => new ForgeTypeIdWrapper("autodesk.unit.symbol:deltaK-1.0.0");
        public IForgeTypeId Dm => new ForgeTypeIdWrapper("autodesk.unit.symbol:dm-1.0.1");
        public IForgeTypeId DollarHPerBtu => new ForgeTypeIdWrapper("autodesk.unit.symbol:dollarHPerBtu-1.0.1");
        public IForgeTypeId DollarPerBtu => new ForgeTypeIdWrapper("autodesk.unit.symbol:dollarPerBtu-1.0.1");
        /// <summary>
        /// DollarPerFtSup2 and DollarPerMSup2 are the only entries with version 1.0.2; every other
        /// string ends in 1.0.0 or 1.0.1. A bulk edit of suffixes would need to leave these two
        /// apart.
        /// </summary>
        public IForgeTypeId DollarPerFtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:dollarPerFtSup2-1.0.2");
        public IForgeTypeId DollarPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:dollarPerMSup2-1.0.2");
        public IForgeTypeId DollarPerW => new ForgeTypeIdWrapper("autodesk.unit.symbol:dollarPerW-1.0.1");
        public IForgeTypeId DollarPerWH => new ForgeTypeIdWrapper("autodesk.unit.symbol:dollarPerWH-1.0.1");
        public IForgeTypeId Dong => new ForgeTypeIdWrapper("autodesk.unit.symbol:dong-1.0.0");
        /// <summary>
        /// EuroPrefix and EuroSuffix differ only in their name text. The caller picks one by the
        /// property it reads, and this class does no formatting, so nothing here places the symbol
        /// before or after a value.
        /// </summary>
        public IForgeTypeId EuroPrefix => new ForgeTypeIdWrapper("autodesk.unit.symbol:euroPrefix-1.0.0");
        public IForgeTypeId EuroSuffix => new ForgeTypeIdWrapper("autodesk.unit.symbol:euroSuffix-1.0.0");
        public IForgeTypeId Fc => new ForgeTypeIdWrapper("autodesk.unit.symbol:fc-1.0.1");
        /// <summary>
        /// FeetOfWater, FtOfWater and FtH2O, each with a Per100ft form, make six distinct strings
        /// that are not merged into one. An identifier built from one of them carries different
        /// text from the other five.
        /// </summary>
        public IForgeTypeId FeetOfWater => new ForgeTypeIdWrapper("autodesk.unit.symbol:feetOfWater-1.0.1");
        public IForgeTypeId FeetOfWaterPer100ft => new ForgeTypeIdWrapper("autodesk.unit.symbol:feetOfWaterPer100ft-1.0.1");
        /// <summary>
        /// FL maps to "fL" and FlLowercase to "flLowercase". They differ by more than one letter's
        /// case: the word Lowercase is part of the identifier text itself, not a flag applied by
        /// this class.
        /// </summary>
        public IForgeTypeId FL => new ForgeTypeIdWrapper("autodesk.unit.symbol:fL-1.0.1");
        public IForgeTypeId FlLowercase => new ForgeTypeIdWrapper("autodesk.unit.symbol:flLowercase-1.0.1");
        /// <summary>
        /// FootSingleQuote and InchDoubleQuote spell their symbol out in words and do not hold
        /// quote characters. Their strings therefore need no escaping inside the C# literals, and
        /// the text stays plain.
        /// </summary>
        public IForgeTypeId FootSingleQuote => new ForgeTypeIdWrapper("autodesk.unit.symbol:footSingleQuote-1.0.1");
        public IForgeTypeId Fpm => new ForgeTypeIdWrapper("autodesk.unit.symbol:fpm-1.0.1");
        public IForgeTypeId Fps => new ForgeTypeIdWrapper("autodesk.unit.symbol:fps-1.0.1");
        public IForgeTypeId Ft => new ForgeTypeIdWrapper("autodesk.unit.symbol:ft-1.0.1");
        public IForgeTypeId Ftc => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftc-1.0.1");
        public IForgeTypeId FtCaret2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftCaret2-1.0.1");
        public IForgeTypeId FtCaret3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftCaret3-1.0.1");
        public IForgeTypeId FtH2O => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftH2O-1.0.1");
        /// <summary>
        /// Per100ft keeps ft lowercase after the digits in both property and string, unlike the
        /// capitalised Ft used elsewhere; InDashWgPer100ft and the water entries do the same. That
        /// inner casing must be copied exactly, not normalised.
        /// </summary>
        public IForgeTypeId FtH2OPer100ft => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftH2OPer100ft-1.0.1");
        public IForgeTypeId FtL => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftL-1.0.1");
        public IForgeTypeId FtOfWater => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftOfWater-1.0.1");
        public IForgeTypeId FtOfWaterPer100ft => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftOfWaterPer100ft-1.0.1");
        /// <summary>
        /// FtPerKip ends in 1.0.0, as do InvKip, InvKN and MPerKN. Related entries such as
        /// FtSup2PerKip and MSup2PerKN end in 1.0.1, so the suffix cannot be taken from a word the
        /// names share.
        /// </summary>
        public IForgeTypeId FtPerKip => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftPerKip-1.0.0");
        public IForgeTypeId FtPerMin => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftPerMin-1.0.1");
        public IForgeTypeId FtPerS => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftPerS-1.0.1");
        public IForgeTypeId FtPerSSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftPerSSup2-1.0.1");
        public IForgeTypeId FtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup2-1.0.1");
        public IForgeTypeId FtSup2HPerKbtu => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup2HPerKbtu-1.0.1");
        public IForgeTypeId FtSup2PerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup2PerFt-1.0.1");
        public IForgeTypeId FtSup2PerKip => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup2PerKip-1.0.1");
        public IForgeTypeId FtSup2PerMbh => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup2PerMbh-1.0.1");
        public IForgeTypeId FtSup2PerS => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup2PerS-1.0.0");
        public IForgeTypeId FtSup2PerTon => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup2PerTon-1.0.1");
        public IForgeTypeId FtSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup3-1.0.1");
        public IForgeTypeId FtSup3HPerMinBtu => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup3HPerMinBtu-1.0.0");
        public IForgeTypeId FtSup3PerH => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup3PerH-1.0.0");
        public IForgeTypeId FtSup3PerKip => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup3PerKip-1.0.1");
        public IForgeTypeId FtSup3PerLbMass => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup3PerLbMass-1.0.0");
        public IForgeTypeId FtSup3PerMin => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup3PerMin-1.0.1");
        public IForgeTypeId FtSup4 => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup4-1.0.1");
        public IForgeTypeId FtSup6 => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup6-1.0.1");
        /// <summary>
        /// Gal, GalPerH and GalPerMin sit beside Gph, Gpm, Usgph and Usgpm. Each is its own string
        /// and none is derived from another, so two callers using different ones of these receive
        /// different identifier text.
        /// </summary>
        public IForgeTypeId Gal => new ForgeTypeIdWrapper("autodesk.unit.symbol:gal-1.0.1");
        public IForgeTypeId GalPerH => new ForgeTypeIdWrapper("autodesk.unit.symbol:galPerH-1.0.1");
        public IForgeTypeId GalPerMin => new ForgeTypeIdWrapper("autodesk.unit.symbol:galPerMin-1.0.1");
        public IForgeTypeId Gph => new ForgeTypeIdWrapper("autodesk.unit.symbol:gph-1.0.1");
        public IForgeTypeId Gpm => new ForgeTypeIdWrapper("autodesk.unit.symbol:gpm-1.0.1");
        public IForgeTypeId Grad => new ForgeTypeIdWrapper("autodesk.unit.symbol:grad-1.0.1");
        public IForgeTypeId GrPerHFtSup2InHg => new ForgeTypeIdWrapper("autodesk.unit.symbol:grPerHFtSup2InHg-1.0.1");
        public IForgeTypeId Hectare => new ForgeTypeIdWrapper("autodesk.unit.symbol:hectare-1.0.1");
        public IForgeTypeId HFtSup2DegreeFPerBtu => new ForgeTypeIdWrapper("autodesk.unit.symbol:hFtSup2DegreeFPerBtu-1.0.1");
        public IForgeTypeId Hour => new ForgeTypeIdWrapper("autodesk.unit.symbol:hour-1.0.1");
        public IForgeTypeId Hp => new ForgeTypeIdWrapper("autodesk.unit.symbol:hp-1.0.1");
        public IForgeTypeId Hz => new ForgeTypeIdWrapper("autodesk.unit.symbol:hz-1.0.1");
        /// <summary>
        /// In is a valid property name even though in is a C# keyword, because C# is case-sensitive
        /// and In does not match the lowercase keyword. No @ escape is needed.
        /// </summary>
        public IForgeTypeId In => new ForgeTypeIdWrapper("autodesk.unit.symbol:in-1.0.1");
        public IForgeTypeId InCaret2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:inCaret2-1.0.1");
        public IForgeTypeId InCaret3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:inCaret3-1.0.1");
        public IForgeTypeId InchDoubleQuote => new ForgeTypeIdWrapper("autodesk.unit.symbol:inchDoubleQuote-1.0.1");
        public IForgeTypeId InDashWg => new ForgeTypeIdWrapper("autodesk.unit.symbol:inDashWg-1.0.1");
        public IForgeTypeId InDashWgPer100ft => new ForgeTypeIdWrapper("autodesk.unit.symbol:inDashWgPer100ft-1.0.1");
        public IForgeTypeId InHg => new ForgeTypeIdWrapper("autodesk.unit.symbol:inHg-1.0.1");
        public IForgeTypeId InPerSSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:inPerSSup2-1.0.1");
        public IForgeTypeId InSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:inSup2-1.0.1");
        public IForgeTypeId InSup2PerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:inSup2PerFt-1.0.1");
        public IForgeTypeId InSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:inSup3-1.0.1");
        public IForgeTypeId InSup4 => new ForgeTypeIdWrapper("autodesk.unit.symbol:inSup4-1.0.1");
        public IForgeTypeId InSup6 => new ForgeTypeIdWrapper("autodesk.unit.symbol:inSup6-1.0.1");
        public IForgeTypeId InvDegreeC => new ForgeTypeIdWrapper("autodesk.unit.symbol:invDegreeC-1.0.1");
        public IForgeTypeId InvDegreeF => new ForgeTypeIdWrapper("autodesk.unit.symbol:invDegreeF-1.0.1");
        public IForgeTypeId InvKip => new ForgeTypeIdWrapper("autodesk.unit.symbol:invKip-1.0.0");
        public IForgeTypeId InvKN => new ForgeTypeIdWrapper("autodesk.unit.symbol:invKN-1.0.0");
        public IForgeTypeId Joule => new ForgeTypeIdWrapper("autodesk.unit.symbol:joule-1.0.1");
        public IForgeTypeId JPerG => new ForgeTypeIdWrapper("autodesk.unit.symbol:jPerG-1.0.1");
        public IForgeTypeId JPerGDegreeC => new ForgeTypeIdWrapper("autodesk.unit.symbol:jPerGDegreeC-1.0.1");
        public IForgeTypeId JPerK => new ForgeTypeIdWrapper("autodesk.unit.symbol:jPerK-1.0.1");
        public IForgeTypeId JPerKgDegreeC => new ForgeTypeIdWrapper("autodesk.unit.symbol:jPerKgDegreeC-1.0.1");
        public IForgeTypeId JPerMSup2K => new ForgeTypeIdWrapper("autodesk.unit.symbol:jPerMSup2K-1.0.0");
        public IForgeTypeId KA => new ForgeTypeIdWrapper("autodesk.unit.symbol:kA-1.0.1");
        public IForgeTypeId Kcal => new ForgeTypeIdWrapper("autodesk.unit.symbol:kcal-1.0.1");
        public IForgeTypeId KcalPerS => new ForgeTypeIdWrapper("autodesk.unit.symbol:kcalPerS-1.0.1");
        /// <summary>
        /// Kelvin and KelvinInterval both end in 1.0.0, like DeltaK. In this class the three
        /// Kelvin-named entries share that suffix, while the Degree-based temperature entries end
        /// in 1.0.1.
        /// </summary>
        public IForgeTypeId Kelvin => new ForgeTypeIdWrapper("autodesk.unit.symbol:kelvin-1.0.0");
        public IForgeTypeId KelvinInterval => new ForgeTypeIdWrapper("autodesk.unit.symbol:kelvinInterval-1.0.0");
        /// <summary>
        /// Kg ends in 1.0.0 and the Kgf entries below end in 1.0.1. The KgPer entries mix both
        /// suffixes (KgPerH is 1.0.0, KgPerM is 1.0.1), so neither the prefix nor a neighbour
        /// predicts the version.
        /// </summary>
        public IForgeTypeId Kg => new ForgeTypeIdWrapper("autodesk.unit.symbol:kg-1.0.0");
        public IForgeTypeId Kgf => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgf-1.0.1");
        public IForgeTypeId KgfDashM => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgfDashM-1.0.1");
        public IForgeTypeId KgfDashMPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgfDashMPerM-1.0.1");
        public IForgeTypeId KgfPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgfPerM-1.0.1");
        public IForgeTypeId KgfPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgfPerMSup2-1.0.1");
        public IForgeTypeId KgPerH => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgPerH-1.0.0");
        public IForgeTypeId KgPerKgK => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgPerKgK-1.0.0");
        public IForgeTypeId KgPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgPerM-1.0.1");
        public IForgeTypeId KgPerMH => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgPerMH-1.0.0");
        public IForgeTypeId KgPerMin => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgPerMin-1.0.0");
        public IForgeTypeId KgPerMS => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgPerMS-1.0.0");
        public IForgeTypeId KgPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgPerMSup2-1.0.1");
        public IForgeTypeId KgPerMSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgPerMSup3-1.0.1");
        public IForgeTypeId KgPerS => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgPerS-1.0.0");
        /// <summary>
        /// The Kip family joins words with Dash and Per in both the property and the string, as in
        /// KipDashFtPerDegreePerFt. The name text is one unbroken token that nothing here splits
        /// into parts.
        /// </summary>
        public IForgeTypeId Kip => new ForgeTypeIdWrapper("autodesk.unit.symbol:kip-1.0.1");
        public IForgeTypeId KipDashFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:kipDashFt-1.0.1");
        public IForgeTypeId KipDashFtPerDegree => new ForgeTypeIdWrapper("autodesk.unit.symbol:kipDashFtPerDegree-1.0.1");
        public IForgeTypeId KipDashFtPerDegreePerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:kipDashFtPerDegreePerFt-1.0.1");
        public IForgeTypeId KipDashFtPerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:kipDashFtPerFt-1.0.1");
        public IForgeTypeId KipPerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:kipPerFt-1.0.1");
        public IForgeTypeId KipPerFtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kipPerFtSup2-1.0.1");
        public IForgeTypeId KipPerFtSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kipPerFtSup3-1.0.1");
        public IForgeTypeId KipPerIn => new ForgeTypeIdWrapper("autodesk.unit.symbol:kipPerIn-1.0.1");
        public IForgeTypeId KipPerInSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kipPerInSup2-1.0.1");
        public IForgeTypeId KipPerInSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kipPerInSup3-1.0.1");
        public IForgeTypeId KJ => new ForgeTypeIdWrapper("autodesk.unit.symbol:kJ-1.0.1");
        public IForgeTypeId KJPerK => new ForgeTypeIdWrapper("autodesk.unit.symbol:kJPerK-1.0.1");
        public IForgeTypeId KJPerMSup2K => new ForgeTypeIdWrapper("autodesk.unit.symbol:kJPerMSup2K-1.0.0");
        public IForgeTypeId KmPerH => new ForgeTypeIdWrapper("autodesk.unit.symbol:kmPerH-1.0.1");
        public IForgeTypeId KmPerSSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kmPerSSup2-1.0.1");
        public IForgeTypeId KN => new ForgeTypeIdWrapper("autodesk.unit.symbol:kN-1.0.1");
        public IForgeTypeId KNDashM => new ForgeTypeIdWrapper("autodesk.unit.symbol:kNDashM-1.0.1");
        public IForgeTypeId KNDashMPerDegree => new ForgeTypeIdWrapper("autodesk.unit.symbol:kNDashMPerDegree-1.0.1");
        public IForgeTypeId KNDashMPerDegreePerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:kNDashMPerDegreePerM-1.0.1");
        public IForgeTypeId KNDashMPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:kNDashMPerM-1.0.1");
        public IForgeTypeId KNPerCmSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kNPerCmSup2-1.0.1");
        public IForgeTypeId KNPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:kNPerM-1.0.1");
        public IForgeTypeId KNPerMmSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kNPerMmSup2-1.0.1");
        public IForgeTypeId KNPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kNPerMSup2-1.0.1");
        public IForgeTypeId KNPerMSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kNPerMSup3-1.0.1");
        public IForgeTypeId KPa => new ForgeTypeIdWrapper("autodesk.unit.symbol:kPa-1.0.1");
        public IForgeTypeId Krone => new ForgeTypeIdWrapper("autodesk.unit.symbol:krone-1.0.0");
        public IForgeTypeId Ksf => new ForgeTypeIdWrapper("autodesk.unit.symbol:ksf-1.0.1");
        public IForgeTypeId Ksi => new ForgeTypeIdWrapper("autodesk.unit.symbol:ksi-1.0.1");
        public IForgeTypeId KV => new ForgeTypeIdWrapper("autodesk.unit.symbol:kV-1.0.1");
        public IForgeTypeId KVA => new ForgeTypeIdWrapper("autodesk.unit.symbol:kVA-1.0.1");
        public IForgeTypeId KW => new ForgeTypeIdWrapper("autodesk.unit.symbol:kW-1.0.1");
        public IForgeTypeId KWh => new ForgeTypeIdWrapper("autodesk.unit.symbol:kWh-1.0.1");
        /// <summary>
        /// Lbf and LbForce, along with each of their compound forms, are parallel sets of separate
        /// strings. A caller that stores one and later reads the other holds different identifier
        /// text, because this class links no pair.
        /// </summary>
        public IForgeTypeId Lbf => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbf-1.0.1");
        public IForgeTypeId LbfDashFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbfDashFt-1.0.1");
        public IForgeTypeId LbfDashFtPerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbfDashFtPerFt-1.0.1");
        public IForgeTypeId LbForce => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbForce-1.0.1");
        public IForgeTypeId LbForceDashFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbForceDashFt-1.0.1");
        public IForgeTypeId LbForceDashFtPerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbForceDashFtPerFt-1.0.1");
        public IForgeTypeId LbForcePerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbForcePerFt-1.0.1");
        public IForgeTypeId LbForcePerFtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbForcePerFtSup2-1.0.1");
        public IForgeTypeId LbForcePerFtSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbForcePerFtSup3-1.0.1");
        public IForgeTypeId LbForcePerInSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbForcePerInSup2-1.0.1");
        /// <summary>
        /// LbForceSPerFtSup2 has no Lbf-prefixed twin in this class. It is also the only entry in
        /// the LbForce set that ends in 1.0.0; the rest end in 1.0.1.
        /// </summary>
        public IForgeTypeId LbForceSPerFtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbForceSPerFtSup2-1.0.0");
        public IForgeTypeId LbfPerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbfPerFt-1.0.1");
        public IForgeTypeId LbfPerFtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbfPerFtSup2-1.0.1");
        public IForgeTypeId LbfPerFtSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbfPerFtSup3-1.0.1");
        public IForgeTypeId LbfPerInSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbfPerInSup2-1.0.1");
        public IForgeTypeId Lbm => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbm-1.0.1");
        /// <summary>
        /// LbMass has five compounds that Lbm lacks: PerFtSup2, PerH, PerLbDegreeF, PerMin and
        /// PerS. The two sets are therefore not one-to-one, and code that maps between them would
        /// meet gaps.
        /// </summary>
        public IForgeTypeId LbMass => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbMass-1.0.1");
        public IForgeTypeId LbMassPerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbMassPerFt-1.0.1");
        public IForgeTypeId LbMassPerFtDashH => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbMassPerFtDashH-1.0.1");
        public IForgeTypeId LbMassPerFtDashS => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbMassPerFtDashS-1.0.1");
        public IForgeTypeId LbMassPerFtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbMassPerFtSup2-1.0.1");
        public IForgeTypeId LbMassPerFtSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbMassPerFtSup3-1.0.1");
        public IForgeTypeId LbMassPerH => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbMassPerH-1.0.0");
        public IForgeTypeId LbMassPerInSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbMassPerInSup3-1.0.1");
        public IForgeTypeId LbMassPerLbDegreeF => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbMassPerLbDegreeF-1.0.0");
        public IForgeTypeId LbMassPerMin => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbMassPerMin-1.0.0");
        public IForgeTypeId LbMassPerS => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbMassPerS-1.0.0");
        public IForgeTypeId LbmPerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbmPerFt-1.0.1");
        public IForgeTypeId LbmPerFtDashH => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbmPerFtDashH-1.0.1");
        public IForgeTypeId LbmPerFtDashS => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbmPerFtDashS-1.0.1");
        public IForgeTypeId LbmPerFtSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbmPerFtSup3-1.0.1");
        public IForgeTypeId LbmPerInSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbmPerInSup3-1.0.1");
        public IForgeTypeId Lf => new ForgeTypeIdWrapper("autodesk.unit.symbol:lf-1.0.1");
        public IForgeTypeId Liter => new ForgeTypeIdWrapper("autodesk.unit.symbol:liter-1.0.1");
        public IForgeTypeId Lm => new ForgeTypeIdWrapper("autodesk.unit.symbol:lm-1.0.1");
        public IForgeTypeId LmPerW => new ForgeTypeIdWrapper("autodesk.unit.symbol:lmPerW-1.0.1");
        public IForgeTypeId LPerH => new ForgeTypeIdWrapper("autodesk.unit.symbol:lPerH-1.0.1");
        public IForgeTypeId LPerMin => new ForgeTypeIdWrapper("autodesk.unit.symbol:lPerMin-1.0.1");
        public IForgeTypeId LPerS => new ForgeTypeIdWrapper("autodesk.unit.symbol:lPerS-1.0.1");
        public IForgeTypeId LPerSKw => new ForgeTypeIdWrapper("autodesk.unit.symbol:lPerSKw-1.0.1");
        public IForgeTypeId LPerSMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lPerSMSup2-1.0.1");
        public IForgeTypeId LPerSMSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lPerSMSup3-1.0.1");
        /// <summary>
        /// Lpm and LPerMin, like Lps and LPerS, are separate strings next to each other in the
        /// alphabetical order. Reading one does not give the text of the other.
        /// </summary>
        public IForgeTypeId Lpm => new ForgeTypeIdWrapper("autodesk.unit.symbol:lpm-1.0.1");
        public IForgeTypeId Lps => new ForgeTypeIdWrapper("autodesk.unit.symbol:lps-1.0.1");
        public IForgeTypeId LpsPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lpsPerMSup2-1.0.1");
        public IForgeTypeId Lx => new ForgeTypeIdWrapper("autodesk.unit.symbol:lx-1.0.1");
        public IForgeTypeId MA => new ForgeTypeIdWrapper("autodesk.unit.symbol:mA-1.0.1");
        public IForgeTypeId Mbh => new ForgeTypeIdWrapper("autodesk.unit.symbol:mbh-1.0.0");
        public IForgeTypeId MCaret2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mCaret2-1.0.1");
        public IForgeTypeId MCaret3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mCaret3-1.0.1");
        /// <summary>
        /// Meter is spelled out in full and ends in 1.0.0. The shorter Mm, Cm and Dm entries end in
        /// 1.0.1, so length names and versions do not follow a single pattern.
        /// </summary>
        public IForgeTypeId Meter => new ForgeTypeIdWrapper("autodesk.unit.symbol:meter-1.0.0");
        public IForgeTypeId MH2O => new ForgeTypeIdWrapper("autodesk.unit.symbol:mH2O-1.0.0");
        public IForgeTypeId MH2OPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:mH2OPerM-1.0.0");
        public IForgeTypeId Min => new ForgeTypeIdWrapper("autodesk.unit.symbol:min-1.0.1");
        public IForgeTypeId MiPerSSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:miPerSSup2-1.0.1");
        public IForgeTypeId Mm => new ForgeTypeIdWrapper("autodesk.unit.symbol:mm-1.0.1");
        public IForgeTypeId MmCaret2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mmCaret2-1.0.1");
        public IForgeTypeId MmCaret3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mmCaret3-1.0.1");
        public IForgeTypeId MmH2O => new ForgeTypeIdWrapper("autodesk.unit.symbol:mmH2O-1.0.0");
        public IForgeTypeId MmH2OPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:mmH2OPerM-1.0.0");
        public IForgeTypeId MmHg => new ForgeTypeIdWrapper("autodesk.unit.symbol:mmHg-1.0.1");
        public IForgeTypeId MmSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mmSup2-1.0.1");
        public IForgeTypeId MmSup2PerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:mmSup2PerM-1.0.1");
        public IForgeTypeId MmSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mmSup3-1.0.1");
        public IForgeTypeId MmSup4 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mmSup4-1.0.1");
        public IForgeTypeId MmSup6 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mmSup6-1.0.1");
        public IForgeTypeId MN => new ForgeTypeIdWrapper("autodesk.unit.symbol:mN-1.0.1");
        public IForgeTypeId MNDashM => new ForgeTypeIdWrapper("autodesk.unit.symbol:mNDashM-1.0.1");
        public IForgeTypeId MNDashMPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:mNDashMPerM-1.0.1");
        public IForgeTypeId MNPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:mNPerM-1.0.1");
        public IForgeTypeId MNPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mNPerMSup2-1.0.1");
        public IForgeTypeId MPa => new ForgeTypeIdWrapper("autodesk.unit.symbol:mPa-1.0.1");
        public IForgeTypeId MPerKN => new ForgeTypeIdWrapper("autodesk.unit.symbol:mPerKN-1.0.0");
        public IForgeTypeId MPerS => new ForgeTypeIdWrapper("autodesk.unit.symbol:mPerS-1.0.1");
        public IForgeTypeId MPerSSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mPerSSup2-1.0.1");
        public IForgeTypeId Mph => new ForgeTypeIdWrapper("autodesk.unit.symbol:mph-1.0.1");
        public IForgeTypeId Ms => new ForgeTypeIdWrapper("autodesk.unit.symbol:ms-1.0.1");
        public IForgeTypeId MSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup2-1.0.1");
        public IForgeTypeId MSup2KPerW => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup2KPerW-1.0.1");
        public IForgeTypeId MSup2PerKN => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup2PerKN-1.0.1");
        public IForgeTypeId MSup2PerKw => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup2PerKw-1.0.1");
        public IForgeTypeId MSup2PerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup2PerM-1.0.1");
        public IForgeTypeId MSup2PerS => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup2PerS-1.0.0");
        public IForgeTypeId MSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup3-1.0.1");
        public IForgeTypeId MSup3PerH => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup3PerH-1.0.1");
        public IForgeTypeId MSup3PerHMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup3PerHMSup2-1.0.0");
        public IForgeTypeId MSup3PerHMSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup3PerHMSup3-1.0.0");
        public IForgeTypeId MSup3PerKg => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup3PerKg-1.0.0");
        public IForgeTypeId MSup3PerKN => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup3PerKN-1.0.1");
        public IForgeTypeId MSup3PerS => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup3PerS-1.0.1");
        public IForgeTypeId MSup3PerWS => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup3PerWS-1.0.0");
        public IForgeTypeId MSup4 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup4-1.0.1");
        public IForgeTypeId MSup6 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup6-1.0.1");
        public IForgeTypeId MV => new ForgeTypeIdWrapper("autodesk.unit.symbol:mV-1.0.1");
        public IForgeTypeId NDashM => new ForgeTypeIdWrapper("autodesk.unit.symbol:nDashM-1.0.1");
        public IForgeTypeId NDashMPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:nDashMPerM-1.0.1");
        public IForgeTypeId Newton => new ForgeTypeIdWrapper("autodesk.unit.symbol:newton-1.0.1");
        public IForgeTypeId NgPerPaSMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:ngPerPaSMSup2-1.0.1");
        public IForgeTypeId NPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:nPerM-1.0.1");
        public IForgeTypeId NPerMmSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:nPerMmSup2-1.0.1");
        public IForgeTypeId NPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:nPerMSup2-1.0.1");
        public IForgeTypeId NSPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:nSPerMSup2-1.0.0");
        public IForgeTypeId OhmM => new ForgeTypeIdWrapper("autodesk.unit.symbol:ohmM-1.0.1");
        /// <summary>
        /// OneColon is the one property whose name is not its identifier text with the first letter
        /// raised. The text begins with the digit 1, which cannot start a C# identifier, so the
        /// digit is spelled as a word only in the property name.
        /// </summary>
        public IForgeTypeId OneColon => new ForgeTypeIdWrapper("autodesk.unit.symbol:1Colon-1.0.1");
        public IForgeTypeId Pa => new ForgeTypeIdWrapper("autodesk.unit.symbol:pa-1.0.1");
        public IForgeTypeId PaDashS => new ForgeTypeIdWrapper("autodesk.unit.symbol:paDashS-1.0.1");
        public IForgeTypeId PaPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:paPerM-1.0.1");
        /// <summary>
        /// Percent and PerMille return identifier wrappers only. No scale factor or numeric value
        /// is attached here, because each property carries nothing but its text.
        /// </summary>
        public IForgeTypeId Percent => new ForgeTypeIdWrapper("autodesk.unit.symbol:percent-1.0.1");
        public IForgeTypeId PerMille => new ForgeTypeIdWrapper("autodesk.unit.symbol:perMille-1.0.1");
        /// <summary>
        /// Pi returns an identifier wrapper, not a number. Any numeric handling tied to it happens
        /// outside this class, which only supplies the string.
        /// </summary>
        public IForgeTypeId Pi => new ForgeTypeIdWrapper("autodesk.unit.symbol:pi-1.0.0");
        public IForgeTypeId Psf => new ForgeTypeIdWrapper("autodesk.unit.symbol:psf-1.0.1");
        public IForgeTypeId Psi => new ForgeTypeIdWrapper("autodesk.unit.symbol:psi-1.0.1");
        public IForgeTypeId Psia => new ForgeTypeIdWrapper("autodesk.unit.symbol:psia-1.0.1");
        public IForgeTypeId Psig => new ForgeTypeIdWrapper("autodesk.unit.symbol:psig-1.0.1");
        public IForgeTypeId Rad => new ForgeTypeIdWrapper("autodesk.unit.symbol:rad-1.0.0");
        public IForgeTypeId RadPerS => new ForgeTypeIdWrapper("autodesk.unit.symbol:radPerS-1.0.1");
        public IForgeTypeId Rpm => new ForgeTypeIdWrapper("autodesk.unit.symbol:rpm-1.0.0");
        public IForgeTypeId Rps => new ForgeTypeIdWrapper("autodesk.unit.symbol:rps-1.0.0");
        public IForgeTypeId Second => new ForgeTypeIdWrapper("autodesk.unit.symbol:second-1.0.0");
        public IForgeTypeId Sf => new ForgeTypeIdWrapper("autodesk.unit.symbol:sf-1.0.1");
        public IForgeTypeId SfHPerKbtu => new ForgeTypeIdWrapper("autodesk.unit.symbol:sfHPerKbtu-1.0.1");
        public IForgeTypeId SfPerMbh => new ForgeTypeIdWrapper("autodesk.unit.symbol:sfPerMbh-1.0.1");
        public IForgeTypeId SfPerTon => new ForgeTypeIdWrapper("autodesk.unit.symbol:sfPerTon-1.0.1");
        public IForgeTypeId Shekel => new ForgeTypeIdWrapper("autodesk.unit.symbol:shekel-1.0.0");
        /// <summary>
        /// SlopeDegree is a separate string from Degree and ends in 1.0.0 where Degree ends in
        /// 1.0.1, so the two give different identifier text.
        /// </summary>
        public IForgeTypeId SlopeDegree => new ForgeTypeIdWrapper("autodesk.unit.symbol:slopeDegree-1.0.0");
        public IForgeTypeId Stf => new ForgeTypeIdWrapper("autodesk.unit.symbol:stf-1.0.1");
        public IForgeTypeId Tf => new ForgeTypeIdWrapper("autodesk.unit.symbol:tf-1.0.1");
        public IForgeTypeId TfDashM => new ForgeTypeIdWrapper("autodesk.unit.symbol:tfDashM-1.0.1");
        public IForgeTypeId TfDashMPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:tfDashMPerM-1.0.1");
        public IForgeTypeId TfPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:tfPerM-1.0.1");
        public IForgeTypeId TfPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:tfPerMSup2-1.0.1");
        public IForgeTypeId Therm => new ForgeTypeIdWrapper("autodesk.unit.symbol:therm-1.0.1");
        /// <summary>
        /// Ton, Tonne, TonOfRefrigeration and Tonsf share a leading word but are unrelated strings
        /// here. Only matching on a text prefix would group them, and this class does no such
        /// grouping.
        /// </summary>
        public IForgeTypeId Ton => new ForgeTypeIdWrapper("autodesk.unit.symbol:ton-1.0.1");
        public IForgeTypeId Tonne => new ForgeTypeIdWrapper("autodesk.unit.symbol:tonne-1.0.1");
        public IForgeTypeId TonOfRefrigeration => new ForgeTypeIdWrapper("autodesk.unit.symbol:tonOfRefrigeration-1.0.1");
        public IForgeTypeId Tonsf => new ForgeTypeIdWrapper("autodesk.unit.symbol:tonsf-1.0.1");
        public IForgeTypeId UinPerInDegreeF => new ForgeTypeIdWrapper("autodesk.unit.symbol:uinPerInDegreeF-1.0.1");
        public IForgeTypeId UkPound => new ForgeTypeIdWrapper("autodesk.unit.symbol:ukPound-1.0.0");
        public IForgeTypeId UmPerMDegreeC => new ForgeTypeIdWrapper("autodesk.unit.symbol:umPerMDegreeC-1.0.1");
        public IForgeTypeId UsDollar => new ForgeTypeIdWrapper("autodesk.unit.symbol:usDollar-1.0.0");
        /// <summary>
        /// Usft and Ft wrap different text and versions (1.0.0 against 1.0.1). Choosing one fixes
        /// the identifier string the caller receives.
        /// </summary>
        public IForgeTypeId Usft => new ForgeTypeIdWrapper("autodesk.unit.symbol:usft-1.0.0");
        public IForgeTypeId Usgph => new ForgeTypeIdWrapper("autodesk.unit.symbol:usgph-1.0.1");
        public IForgeTypeId Usgpm => new ForgeTypeIdWrapper("autodesk.unit.symbol:usgpm-1.0.1");
        /// <summary>
        /// UsTonnesForce and UsTonnesMass each come in St, T and Tons forms, six strings in all.
        /// The trailing word is part of the identifier text, so the form read here decides the
        /// exact string handed on.
        /// </summary>
        public IForgeTypeId UsTonnesForceSt => new ForgeTypeIdWrapper("autodesk.unit.symbol:usTonnesForceSt-1.0.1");
        public IForgeTypeId UsTonnesForceT => new ForgeTypeIdWrapper("autodesk.unit.symbol:usTonnesForceT-1.0.1");
        public IForgeTypeId UsTonnesForceTons => new ForgeTypeIdWrapper("autodesk.unit.symbol:usTonnesForceTons-1.0.1");
        public IForgeTypeId UsTonnesMassSt => new ForgeTypeIdWrapper("autodesk.unit.symbol:usTonnesMassSt-1.0.1");
        public IForgeTypeId UsTonnesMassT => new ForgeTypeIdWrapper("autodesk.unit.symbol:usTonnesMassT-1.0.1");
        public IForgeTypeId UsTonnesMassTons => new ForgeTypeIdWrapper("autodesk.unit.symbol:usTonnesMassTons-1.0.1");
        public IForgeTypeId VA => new ForgeTypeIdWrapper("autodesk.unit.symbol:vA-1.0.1");
        /// <summary>
        /// VAPerFtSup2 and VAPerMSup2 end in 1.0.0, while VA ends in 1.0.1. A compound entry does
        /// not take its suffix from its base entry.
        /// </summary>
        public IForgeTypeId VAPerFtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:vAPerFtSup2-1.0.0");
        public IForgeTypeId VAPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:vAPerMSup2-1.0.0");
        public IForgeTypeId Volt => new ForgeTypeIdWrapper("autodesk.unit.symbol:volt-1.0.1");
        public IForgeTypeId Watt => new ForgeTypeIdWrapper("autodesk.unit.symbol:watt-1.0.1");
        public IForgeTypeId WMinPerFtSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:wMinPerFtSup3-1.0.0");
        public IForgeTypeId Won => new ForgeTypeIdWrapper("autodesk.unit.symbol:won-1.0.0");
        public IForgeTypeId WPerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:wPerFt-1.0.0");
        public IForgeTypeId WPerFtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:wPerFtSup2-1.0.1");
        public IForgeTypeId WPerFtSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:wPerFtSup3-1.0.1");
        public IForgeTypeId WPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:wPerM-1.0.0");
        public IForgeTypeId WPerMK => new ForgeTypeIdWrapper("autodesk.unit.symbol:wPerMK-1.0.1");
        public IForgeTypeId WPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:wPerMSup2-1.0.1");
        public IForgeTypeId WPerMSup2K => new ForgeTypeIdWrapper("autodesk.unit.symbol:wPerMSup2K-1.0.1");
        public IForgeTypeId WPerMSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:wPerMSup3-1.0.1");
        public IForgeTypeId WSPerMSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:wSPerMSup3-1.0.0");
        /// <summary>
        /// YdCaret3 and YdSup3 are the only Yd entries, and both end in 1.0.0. They follow the
        /// Caret/Sup split seen for Cm, Ft, In, M and Mm, with separate text for each.
        /// </summary>
        public IForgeTypeId YdCaret3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:ydCaret3-1.0.0");
        public IForgeTypeId YdSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:ydSup3-1.0.0");
        /// <summary>
        /// Yen is last because it sorts last. A new entry goes at its alphabetical place, compared
        /// without case, so the whole list stays in order and can be scanned for duplicates before
        /// a name is added.
        /// </summary>
        public IForgeTypeId Yen => new ForgeTypeIdWrapper("autodesk.unit.symbol:yen-1.0.0");
    }
}
