/*
 * Declares a fixed catalogue of identifiers, each exposed as its own get-only property of type
 * IForgeTypeId that takes no parameters. Callers pick an identifier by naming its property. The
 * interface offers no lookup by string, no enumeration and no setters, so a caller cannot replace
 * an id through it. Every member is abstract, so each implementing class must supply all of them,
 * and adding a member here breaks every implementation until it adds the same property.
 */
namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Members are listed in alphabetical order of name, ignoring case, from Acres to Yen. The
    /// order has no effect at run time because interface members are bound by name. Keeping it
    /// makes a duplicate or a missing entry easy to spot.
    /// </summary>
    public interface ISymbolTypeId
    {
        /// <summary>
        /// The IForgeTypeId each property returns comes from the implementation. Nothing here says
        /// whether repeated reads return the same object, so code that compares two results should
        /// not rely on reference identity.
        /// </summary>
        IForgeTypeId Acres { get; }
        IForgeTypeId Ampere { get; }
        IForgeTypeId Atm { get; }
        IForgeTypeId Baht { get; }
        IForgeTypeId Bar { get; }
        IForgeTypeId Btu { get; }
        IForgeTypeId BtuPerDegreeF { get; }
        IForgeTypeId BtuPerFtSup2DegreeF { get; }
        IForgeTypeId BtuPerH { get; }
        IForgeTypeId BtuPerHFtDegreeF { get; }
        IForgeTypeId BtuPerHFtSup2 { get; }
        IForgeTypeId BtuPerHFtSup2DegreeF { get; }
        IForgeTypeId BtuPerHFtSup3 { get; }
        IForgeTypeId BtuPerLb { get; }
        IForgeTypeId BtuPerLbDegreeF { get; }
        IForgeTypeId BtuPerS { get; }
        IForgeTypeId Cal { get; }
        IForgeTypeId CalPerS { get; }
        IForgeTypeId Cd { get; }
        IForgeTypeId CdPerFtSup2 { get; }
        IForgeTypeId CdPerMSup2 { get; }
        /// <summary>
        /// Cf, Cfh, Cfm and the CfmPer members are separate properties. As with every member, the
        /// name is the only link between them, and the interface declares no conversion or relation
        /// between the ids they return.
        /// </summary>
        IForgeTypeId Cf { get; }
        IForgeTypeId Cfh { get; }
        IForgeTypeId Cfm { get; }
        IForgeTypeId CfmPerCf { get; }
        IForgeTypeId CfmPerFtSup2 { get; }
        IForgeTypeId CfmPerFtSup3 { get; }
        IForgeTypeId CfmPerSf { get; }
        IForgeTypeId CfmPerTon { get; }
        IForgeTypeId ChineseHongKongDollar { get; }
        IForgeTypeId Cm { get; }
        /// <summary>
        /// CmCaret2 and CmSup2, and CmCaret3 with CmSup3, are distinct members that differ only in
        /// the Caret or Sup spelling. The same pairing recurs for Ft, In, Mm, M and Yd. Code must
        /// call the exact one it needs, since nothing here makes the two return equal ids.
        /// </summary>
        IForgeTypeId CmCaret2 { get; }
        IForgeTypeId CmCaret3 { get; }
        IForgeTypeId Cmh { get; }
        IForgeTypeId CmPerMin { get; }
        IForgeTypeId Cms { get; }
        IForgeTypeId CmSup2 { get; }
        IForgeTypeId CmSup2PerM { get; }
        IForgeTypeId CmSup3 { get; }
        IForgeTypeId CmSup4 { get; }
        IForgeTypeId CmSup6 { get; }
        /// <summary>
        /// Colon1, Colon10 and Colon12 form a numbered group, and OneColon further down is yet
        /// another separate member; none of these is defined in terms of another.
        /// </summary>
        IForgeTypeId Colon1 { get; }
        IForgeTypeId Colon10 { get; }
        IForgeTypeId Colon12 { get; }
        IForgeTypeId CP { get; }
        IForgeTypeId Cps { get; }
        /// <summary>
        /// Custom is declared like every other member, as a get-only IForgeTypeId with no
        /// parameter, so nothing at this level distinguishes it from the other entries.
        /// </summary>
        IForgeTypeId Custom { get; }
        IForgeTypeId Cy { get; }
        IForgeTypeId DaN { get; }
        IForgeTypeId DaNDashM { get; }
        IForgeTypeId DaNDashMPerM { get; }
        IForgeTypeId DaNPerM { get; }
        IForgeTypeId DaNPerMSup2 { get; }
        /// <summary>
        /// For each of C, F and R there are three kinds of member: a plain Degree member, a
        /// matching Interval member, and a Delta member further down. Kelvin pairs with
        /// KelvinInterval and DeltaK. All are distinct properties, so choosing between them is up
        /// to the caller.
        /// </summary>
        IForgeTypeId Degree { get; }
        IForgeTypeId DegreeC { get; }
        IForgeTypeId DegreeCInterval { get; }
        IForgeTypeId DegreeF { get; }
        IForgeTypeId DegreeFInterval { get; }
        IForgeTypeId DegreeR { get; }
        IForgeTypeId DegreeRInterval { get; }
        IForgeTypeId DeltaDegreeC { get; }
        IForgeTypeId DeltaDegreeF { get; }
        IForgeTypeId DeltaDegreeR { get; }
        IForgeTypeId DeltaK { get; }
        IForgeTypeId Dm { get; }
        /// <summary>
        /// DollarHPerBtu and DollarPerBtu differ only by an H, and all the Dollar members sit apart
        /// from UsDollar. Each is an independent id.
        /// </summary>
        IForgeTypeId DollarHPerBtu { get; }
        IForgeTypeId DollarPerBtu { get; }
        IForgeTypeId DollarPerFtSup2 { get; }
        IForgeTypeId DollarPerMSup2 { get; }
        IForgeTypeId DollarPerW { get; }
        IForgeTypeId DollarPerWH { get; }
        IForgeTypeId Dong { get; }
        /// <summary>
        /// EuroPrefix and EuroSuffix differ only by Prefix and Suffix in their names; they are two
        /// separate ids, and a caller must pick one explicitly.
        /// </summary>
        IForgeTypeId EuroPrefix { get; }
        IForgeTypeId EuroSuffix { get; }
        IForgeTypeId Fc { get; }
        /// <summary>
        /// FeetOfWater, FtH2O and FtOfWater, each with a Per100ft partner, are three separately
        /// named groups. Likewise FootSingleQuote, Ft and Usft, and further on InchDoubleQuote
        /// alongside In, are all separate. The interface keeps them all apart and states no
        /// equivalence.
        /// </summary>
        IForgeTypeId FeetOfWater { get; }
        IForgeTypeId FeetOfWaterPer100ft { get; }
        /// <summary>
        /// FL and FlLowercase are two members. C# member names are case-sensitive, so an
        /// implementation must map each exactly as spelled, and the same care applies to short
        /// names such as KA, MA, MN, MV and Ms.
        /// </summary>
        IForgeTypeId FL { get; }
        IForgeTypeId FlLowercase { get; }
        IForgeTypeId FootSingleQuote { get; }
        IForgeTypeId Fpm { get; }
        IForgeTypeId Fps { get; }
        IForgeTypeId Ft { get; }
        IForgeTypeId Ftc { get; }
        IForgeTypeId FtCaret2 { get; }
        IForgeTypeId FtCaret3 { get; }
        IForgeTypeId FtH2O { get; }
        IForgeTypeId FtH2OPer100ft { get; }
        IForgeTypeId FtL { get; }
        IForgeTypeId FtOfWater { get; }
        IForgeTypeId FtOfWaterPer100ft { get; }
        IForgeTypeId FtPerKip { get; }
        IForgeTypeId FtPerMin { get; }
        IForgeTypeId FtPerS { get; }
        IForgeTypeId FtPerSSup2 { get; }
        IForgeTypeId FtSup2 { get; }
        IForgeTypeId FtSup2HPerKbtu { get; }
        IForgeTypeId FtSup2PerFt { get; }
        IForgeTypeId FtSup2PerKip { get; }
        IForgeTypeId FtSup2PerMbh { get; }
        IForgeTypeId FtSup2PerS { get; }
        IForgeTypeId FtSup2PerTon { get; }
        IForgeTypeId FtSup3 { get; }
        IForgeTypeId FtSup3HPerMinBtu { get; }
        IForgeTypeId FtSup3PerH { get; }
        IForgeTypeId FtSup3PerKip { get; }
        IForgeTypeId FtSup3PerLbMass { get; }
        IForgeTypeId FtSup3PerMin { get; }
        IForgeTypeId FtSup4 { get; }
        IForgeTypeId FtSup6 { get; }
        IForgeTypeId Gal { get; }
        IForgeTypeId GalPerH { get; }
        IForgeTypeId GalPerMin { get; }
        IForgeTypeId Gph { get; }
        IForgeTypeId Gpm { get; }
        IForgeTypeId Grad { get; }
        IForgeTypeId GrPerHFtSup2InHg { get; }
        IForgeTypeId Hectare { get; }
        IForgeTypeId HFtSup2DegreeFPerBtu { get; }
        IForgeTypeId Hour { get; }
        IForgeTypeId Hp { get; }
        IForgeTypeId Hz { get; }
        IForgeTypeId In { get; }
        IForgeTypeId InCaret2 { get; }
        IForgeTypeId InCaret3 { get; }
        IForgeTypeId InchDoubleQuote { get; }
        IForgeTypeId InDashWg { get; }
        IForgeTypeId InDashWgPer100ft { get; }
        IForgeTypeId InHg { get; }
        IForgeTypeId InPerSSup2 { get; }
        IForgeTypeId InSup2 { get; }
        IForgeTypeId InSup2PerFt { get; }
        IForgeTypeId InSup3 { get; }
        IForgeTypeId InSup4 { get; }
        IForgeTypeId InSup6 { get; }
        IForgeTypeId InvDegreeC { get; }
        IForgeTypeId InvDegreeF { get; }
        IForgeTypeId InvKip { get; }
        IForgeTypeId InvKN { get; }
        IForgeTypeId Joule { get; }
        IForgeTypeId JPerG { get; }
        IForgeTypeId JPerGDegreeC { get; }
        IForgeTypeId JPerK { get; }
        IForgeTypeId JPerKgDegreeC { get; }
        IForgeTypeId JPerMSup2K { get; }
        IForgeTypeId KA { get; }
        IForgeTypeId Kcal { get; }
        IForgeTypeId KcalPerS { get; }
        IForgeTypeId Kelvin { get; }
        IForgeTypeId KelvinInterval { get; }
        IForgeTypeId Kg { get; }
        IForgeTypeId Kgf { get; }
        IForgeTypeId KgfDashM { get; }
        IForgeTypeId KgfDashMPerM { get; }
        IForgeTypeId KgfPerM { get; }
        IForgeTypeId KgfPerMSup2 { get; }
        IForgeTypeId KgPerH { get; }
        IForgeTypeId KgPerKgK { get; }
        IForgeTypeId KgPerM { get; }
        IForgeTypeId KgPerMH { get; }
        IForgeTypeId KgPerMin { get; }
        IForgeTypeId KgPerMS { get; }
        IForgeTypeId KgPerMSup2 { get; }
        IForgeTypeId KgPerMSup3 { get; }
        IForgeTypeId KgPerS { get; }
        IForgeTypeId Kip { get; }
        IForgeTypeId KipDashFt { get; }
        IForgeTypeId KipDashFtPerDegree { get; }
        IForgeTypeId KipDashFtPerDegreePerFt { get; }
        IForgeTypeId KipDashFtPerFt { get; }
        IForgeTypeId KipPerFt { get; }
        IForgeTypeId KipPerFtSup2 { get; }
        IForgeTypeId KipPerFtSup3 { get; }
        IForgeTypeId KipPerIn { get; }
        IForgeTypeId KipPerInSup2 { get; }
        IForgeTypeId KipPerInSup3 { get; }
        IForgeTypeId KJ { get; }
        IForgeTypeId KJPerK { get; }
        IForgeTypeId KJPerMSup2K { get; }
        IForgeTypeId KmPerH { get; }
        IForgeTypeId KmPerSSup2 { get; }
        IForgeTypeId KN { get; }
        IForgeTypeId KNDashM { get; }
        IForgeTypeId KNDashMPerDegree { get; }
        IForgeTypeId KNDashMPerDegreePerM { get; }
        IForgeTypeId KNDashMPerM { get; }
        IForgeTypeId KNPerCmSup2 { get; }
        IForgeTypeId KNPerM { get; }
        IForgeTypeId KNPerMmSup2 { get; }
        IForgeTypeId KNPerMSup2 { get; }
        IForgeTypeId KNPerMSup3 { get; }
        IForgeTypeId KPa { get; }
        IForgeTypeId Krone { get; }
        IForgeTypeId Ksf { get; }
        IForgeTypeId Ksi { get; }
        IForgeTypeId KV { get; }
        IForgeTypeId KVA { get; }
        IForgeTypeId KW { get; }
        IForgeTypeId KWh { get; }
        /// <summary>
        /// Lbf and LbForce open two parallel families, such as LbfPerFt beside LbForcePerFt, and
        /// Lbm with LbMass opens two more. The families do not match one for one: LbForceSPerFtSup2
        /// has no Lbf counterpart, and LbMassPerFtSup2 has no Lbm counterpart.
        /// </summary>
        IForgeTypeId Lbf { get; }
        IForgeTypeId LbfDashFt { get; }
        IForgeTypeId LbfDashFtPerFt { get; }
        IForgeTypeId LbForce { get; }
        IForgeTypeId LbForceDashFt { get; }
        IForgeTypeId LbForceDashFtPerFt { get; }
        IForgeTypeId LbForcePerFt { get; }
        IForgeTypeId LbForcePerFtSup2 { get; }
        IForgeTypeId LbForcePerFtSup3 { get; }
        IForgeTypeId LbForcePerInSup2 { get; }
        IForgeTypeId LbForceSPerFtSup2 { get; }
        IForgeTypeId LbfPerFt { get; }
        IForgeTypeId LbfPerFtSup2 { get; }
        IForgeTypeId LbfPerFtSup3 { get; }
        IForgeTypeId LbfPerInSup2 { get; }
        IForgeTypeId Lbm { get; }
        IForgeTypeId LbMass { get; }
        IForgeTypeId LbMassPerFt { get; }
        IForgeTypeId LbMassPerFtDashH { get; }
        IForgeTypeId LbMassPerFtDashS { get; }
        IForgeTypeId LbMassPerFtSup2 { get; }
        IForgeTypeId LbMassPerFtSup3 { get; }
        IForgeTypeId LbMassPerH { get; }
        IForgeTypeId LbMassPerInSup3 { get; }
        IForgeTypeId LbMassPerLbDegreeF { get; }
        IForgeTypeId LbMassPerMin { get; }
        IForgeTypeId LbMassPerS { get; }
        IForgeTypeId LbmPerFt { get; }
        IForgeTypeId LbmPerFtDashH { get; }
        IForgeTypeId LbmPerFtDashS { get; }
        IForgeTypeId LbmPerFtSup3 { get; }
        IForgeTypeId LbmPerInSup3 { get; }
        IForgeTypeId Lf { get; }
        IForgeTypeId Liter { get; }
        IForgeTypeId Lm { get; }
        IForgeTypeId LmPerW { get; }
        IForgeTypeId LPerH { get; }
        IForgeTypeId LPerMin { get; }
        IForgeTypeId LPerS { get; }
        IForgeTypeId LPerSKw { get; }
        IForgeTypeId LPerSMSup2 { get; }
        IForgeTypeId LPerSMSup3 { get; }
        IForgeTypeId Lpm { get; }
        IForgeTypeId Lps { get; }
        IForgeTypeId LpsPerMSup2 { get; }
        IForgeTypeId Lx { get; }
        IForgeTypeId MA { get; }
        IForgeTypeId Mbh { get; }
        IForgeTypeId MCaret2 { get; }
        IForgeTypeId MCaret3 { get; }
        IForgeTypeId Meter { get; }
        IForgeTypeId MH2O { get; }
        IForgeTypeId MH2OPerM { get; }
        IForgeTypeId Min { get; }
        IForgeTypeId MiPerSSup2 { get; }
        IForgeTypeId Mm { get; }
        IForgeTypeId MmCaret2 { get; }
        IForgeTypeId MmCaret3 { get; }
        IForgeTypeId MmH2O { get; }
        IForgeTypeId MmH2OPerM { get; }
        IForgeTypeId MmHg { get; }
        IForgeTypeId MmSup2 { get; }
        IForgeTypeId MmSup2PerM { get; }
        IForgeTypeId MmSup3 { get; }
        IForgeTypeId MmSup4 { get; }
        IForgeTypeId MmSup6 { get; }
        IForgeTypeId MN { get; }
        IForgeTypeId MNDashM { get; }
        IForgeTypeId MNDashMPerM { get; }
        IForgeTypeId MNPerM { get; }
        IForgeTypeId MNPerMSup2 { get; }
        IForgeTypeId MPa { get; }
        IForgeTypeId MPerKN { get; }
        IForgeTypeId MPerS { get; }
        IForgeTypeId MPerSSup2 { get; }
        IForgeTypeId Mph { get; }
        IForgeTypeId Ms { get; }
        IForgeTypeId MSup2 { get; }
        IForgeTypeId MSup2KPerW { get; }
        IForgeTypeId MSup2PerKN { get; }
        IForgeTypeId MSup2PerKw { get; }
        IForgeTypeId MSup2PerM { get; }
        IForgeTypeId MSup2PerS { get; }
        IForgeTypeId MSup3 { get; }
        IForgeTypeId MSup3PerH { get; }
        IForgeTypeId MSup3PerHMSup2 { get; }
        IForgeTypeId MSup3PerHMSup3 { get; }
        IForgeTypeId MSup3PerKg { get; }
        IForgeTypeId MSup3PerKN { get; }
        IForgeTypeId MSup3PerS { get; }
        IForgeTypeId MSup3PerWS { get; }
        IForgeTypeId MSup4 { get; }
        IForgeTypeId MSup6 { get; }
        IForgeTypeId MV { get; }
        IForgeTypeId NDashM { get; }
        IForgeTypeId NDashMPerM { get; }
        IForgeTypeId Newton { get; }
        IForgeTypeId NgPerPaSMSup2 { get; }
        IForgeTypeId NPerM { get; }
        IForgeTypeId NPerMmSup2 { get; }
        IForgeTypeId NPerMSup2 { get; }
        IForgeTypeId NSPerMSup2 { get; }
        IForgeTypeId OhmM { get; }
        IForgeTypeId OneColon { get; }
        IForgeTypeId Pa { get; }
        IForgeTypeId PaDashS { get; }
        IForgeTypeId PaPerM { get; }
        /// <summary>
        /// Percent, PerMille and Pi use the same IForgeTypeId type as every other member. The
        /// interface gives no separate type for them, so callers cannot tell kinds of identifier
        /// apart from the type alone.
        /// </summary>
        IForgeTypeId Percent { get; }
        IForgeTypeId PerMille { get; }
        IForgeTypeId Pi { get; }
        IForgeTypeId Psf { get; }
        IForgeTypeId Psi { get; }
        IForgeTypeId Psia { get; }
        IForgeTypeId Psig { get; }
        IForgeTypeId Rad { get; }
        IForgeTypeId RadPerS { get; }
        IForgeTypeId Rpm { get; }
        IForgeTypeId Rps { get; }
        IForgeTypeId Second { get; }
        IForgeTypeId Sf { get; }
        IForgeTypeId SfHPerKbtu { get; }
        IForgeTypeId SfPerMbh { get; }
        IForgeTypeId SfPerTon { get; }
        IForgeTypeId Shekel { get; }
        IForgeTypeId SlopeDegree { get; }
        IForgeTypeId Stf { get; }
        IForgeTypeId Tf { get; }
        IForgeTypeId TfDashM { get; }
        IForgeTypeId TfDashMPerM { get; }
        IForgeTypeId TfPerM { get; }
        IForgeTypeId TfPerMSup2 { get; }
        IForgeTypeId Therm { get; }
        /// <summary>
        /// Ton, Tonne, TonOfRefrigeration and Tonsf are four independent members. The UsTonnes
        /// group below splits further by Force and Mass.
        /// </summary>
        IForgeTypeId Ton { get; }
        IForgeTypeId Tonne { get; }
        IForgeTypeId TonOfRefrigeration { get; }
        IForgeTypeId Tonsf { get; }
        IForgeTypeId UinPerInDegreeF { get; }
        IForgeTypeId UkPound { get; }
        IForgeTypeId UmPerMDegreeC { get; }
        IForgeTypeId UsDollar { get; }
        IForgeTypeId Usft { get; }
        IForgeTypeId Usgph { get; }
        IForgeTypeId Usgpm { get; }
        /// <summary>
        /// The six UsTonnes members form a two-by-three grid, Force or Mass crossed with St, T or
        /// Tons, and an implementation must supply all six.
        /// </summary>
        IForgeTypeId UsTonnesForceSt { get; }
        IForgeTypeId UsTonnesForceT { get; }
        IForgeTypeId UsTonnesForceTons { get; }
        IForgeTypeId UsTonnesMassSt { get; }
        IForgeTypeId UsTonnesMassT { get; }
        IForgeTypeId UsTonnesMassTons { get; }
        IForgeTypeId VA { get; }
        IForgeTypeId VAPerFtSup2 { get; }
        IForgeTypeId VAPerMSup2 { get; }
        IForgeTypeId Volt { get; }
        IForgeTypeId Watt { get; }
        IForgeTypeId WMinPerFtSup3 { get; }
        IForgeTypeId Won { get; }
        IForgeTypeId WPerFt { get; }
        IForgeTypeId WPerFtSup2 { get; }
        IForgeTypeId WPerFtSup3 { get; }
        IForgeTypeId WPerM { get; }
        IForgeTypeId WPerMK { get; }
        IForgeTypeId WPerMSup2 { get; }
        IForgeTypeId WPerMSup2K { get; }
        IForgeTypeId WPerMSup3 { get; }
        IForgeTypeId WSPerMSup3 { get; }
        IForgeTypeId YdCaret3 { get; }
        IForgeTypeId YdSup3 { get; }
        IForgeTypeId Yen { get; }
    }
}
