/*
 * Exposes a fixed set of Revit parameter identifiers as read-only properties typed as
 * IForgeTypeId. Each property wraps one constant string of the form
 * "autodesk.revit.parameter:<name>-1.0.0" in a new ForgeTypeIdWrapper. The properties share no
 * state, read no field and need no call order, so any one can be read on its own at any time.
 * Members are listed alphabetically by name, ignoring case, and each id's name part is the
 * property name with only its first letter lowered.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// The property is expression-bodied, so the getter runs on every read. Two reads return
        /// two distinct ForgeTypeIdWrapper objects, and ReferenceEquals between them is false.
        /// Whether they compare equal depends on the wrapper's own Equals, so callers should not
        /// rely on object identity.
        /// </summary>
        public IForgeTypeId RailingSystemHandrailsLatteralOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:railingSystemHandrailsLatteralOffset-1.0.0");

        /// <summary>
        /// The id text is the property name with only its first letter lowered, placed between the
        /// fixed prefix and the "-1.0.0" suffix. Here RailingSystemHandrailsPositionParam becomes
        /// "railingSystemHandrailsPositionParam".
        /// </summary>
        public IForgeTypeId RailingSystemHandrailsPositionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:railingSystemHandrailsPositionParam-1.0.0");

        /// <summary>
        /// The compiler checks only that the argument is a string literal and passes it unchanged
        /// to the wrapper. A typo inside the literal still builds, so the text must be kept in step
        /// with the property name by hand.
        /// </summary>
        public IForgeTypeId RailingSystemHandrailsTypesParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:railingSystemHandrailsTypesParam-1.0.0");

        /// <summary>
        /// A name that reads like a yes/no flag still returns the same IForgeTypeId as every other
        /// entry. This class carries no information about a parameter's value type or units.
        /// </summary>
        public IForgeTypeId RailingSystemHasTopRail => new ForgeTypeIdWrapper("autodesk.revit.parameter:railingSystemHasTopRail-1.0.0");

        /// <summary>
        /// The secondary handrail entries repeat the handrail ones with "Secondary" inserted after
        /// "RailingSystem". The same insertion appears in both the property name and the id text.
        /// </summary>
        public IForgeTypeId RailingSystemSecondaryHandrailsHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:railingSystemSecondaryHandrailsHeightParam-1.0.0");

        public IForgeTypeId RailingSystemSecondaryHandrailsLatteralOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:railingSystemSecondaryHandrailsLatteralOffset-1.0.0");

        public IForgeTypeId RailingSystemSecondaryHandrailsPositionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:railingSystemSecondaryHandrailsPositionParam-1.0.0");

        public IForgeTypeId RailingSystemSecondaryHandrailsTypesParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:railingSystemSecondaryHandrailsTypesParam-1.0.0");


        /// <summary>
        /// Because ordering ignores case, the TopRail entries come after the SecondaryHandrails
        /// ones. The order has no effect at run time, but it makes a duplicate name easy to spot
        /// before the compiler rejects it.
        /// </summary>
        public IForgeTypeId RailingSystemTopRailHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:railingSystemTopRailHeightParam-1.0.0");

        public IForgeTypeId RailingSystemTopRailTypesParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:railingSystemTopRailTypesParam-1.0.0");

        /// <summary>
        /// Internal casing is copied as-is rather than normalised. "AttachPt" stays "AttachPt"
        /// inside "rampAttrLeftBalusterAttachPt".
        /// </summary>
        public IForgeTypeId RampAttrLeftBalusterAttachPt => new ForgeTypeIdWrapper("autodesk.revit.parameter:rampAttrLeftBalusterAttachPt-1.0.0");

        public IForgeTypeId RampAttrMaterial => new ForgeTypeIdWrapper("autodesk.revit.parameter:rampAttrMaterial-1.0.0");

        public IForgeTypeId RampAttrMinInvSlope => new ForgeTypeIdWrapper("autodesk.revit.parameter:rampAttrMinInvSlope-1.0.0");


        public IForgeTypeId RampAttrRightBalusterAttachPt => new ForgeTypeIdWrapper("autodesk.revit.parameter:rampAttrRightBalusterAttachPt-1.0.0");

        public IForgeTypeId RampAttrShape => new ForgeTypeIdWrapper("autodesk.revit.parameter:rampAttrShape-1.0.0");

        public IForgeTypeId RampAttrTextFont => new ForgeTypeIdWrapper("autodesk.revit.parameter:rampAttrTextFont-1.0.0");

        public IForgeTypeId RampAttrTextSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:rampAttrTextSize-1.0.0");

        public IForgeTypeId RampAttrThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:rampAttrThickness-1.0.0");

        /// <summary>
        /// RampMaxRunLength sorts after every RampAttr entry because "attr" precedes "max". That
        /// placement comes from the alphabetical order, not from any grouping in the code.
        /// </summary>
        public IForgeTypeId RampMaxRunLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:rampMaxRunLength-1.0.0");

        /// <summary>
        /// Like every other getter here, this one reads no instance field. The id it wraps is
        /// therefore the same whichever ParameterTypeIdWrapper object is used.
        /// </summary>
        public IForgeTypeId RasterEnableSnaps => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterEnableSnaps-1.0.0");

        public IForgeTypeId RasterHorizontalScale => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterHorizontalScale-1.0.0");

        public IForgeTypeId RasterLockProportions => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterLockProportions-1.0.0");

        /// <summary>
        /// Lower-case letters inside a name are kept, so RasterSheetheight maps to
        /// "rasterSheetheight". Rebuilding the id by capitalising each word would give a different
        /// string.
        /// </summary>
        public IForgeTypeId RasterSheetheight => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterSheetheight-1.0.0");

        public IForgeTypeId RasterSheetwidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterSheetwidth-1.0.0");

        public IForgeTypeId RasterSymbolFilename => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterSymbolFilename-1.0.0");

        public IForgeTypeId RasterSymbolHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterSymbolHeight-1.0.0");

        /// <summary>
        /// The suffix is the same "-1.0.0" on every line, and the prefix is always
        /// "autodesk.revit.parameter:". A new entry should copy both unchanged.
        /// </summary>
        public IForgeTypeId RasterSymbolLinkloadStatus => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterSymbolLinkloadStatus-1.0.0");

        public IForgeTypeId RasterSymbolPagenumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterSymbolPagenumber-1.0.0");

        public IForgeTypeId RasterSymbolPixelheight => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterSymbolPixelheight-1.0.0");

        public IForgeTypeId RasterSymbolPixelwidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterSymbolPixelwidth-1.0.0");

        public IForgeTypeId RasterSymbolResolution => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterSymbolResolution-1.0.0");

        public IForgeTypeId RasterSymbolViewname => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterSymbolViewname-1.0.0");

        public IForgeTypeId RasterSymbolWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterSymbolWidth-1.0.0");

        /// <summary>
        /// RasterVerticalScale sorts after all the RasterSymbol entries because "v" follows "s".
        /// That is why it is not next to RasterHorizontalScale.
        /// </summary>
        public IForgeTypeId RasterVerticalScale => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterVerticalScale-1.0.0");

        /// <summary>
        /// The Rbs entries start here and run to the end of the class. Each has the same form, with
        /// the name after the colon beginning "rbs" in lower case.
        /// </summary>
        public IForgeTypeId RbsAdditionalFlow => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsAdditionalFlow-1.0.0");

        public IForgeTypeId RbsAdjustableConnector => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsAdjustableConnector-1.0.0");

        public IForgeTypeId RbsAreaBasedLoadType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsAreaBasedLoadType-1.0.0");

        public IForgeTypeId RbsBuildingConstructionclass => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsBuildingConstructionclass-1.0.0");

        public IForgeTypeId RbsBuildingUseloadcredits => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsBuildingUseloadcredits-1.0.0");

        /// <summary>
        /// Because case is ignored when ordering, RbsCabletrayBendradius precedes
        /// RbsCabletrayconduitBendorfitting: "b" comes before "c", even though the "c" is
        /// lower-case.
        /// </summary>
        public IForgeTypeId RbsCabletrayBendradius => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayBendradius-1.0.0");

        public IForgeTypeId RbsCabletrayconduitBendorfitting => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayconduitBendorfitting-1.0.0");

        public IForgeTypeId RbsCabletrayconduitConnectorelemType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayconduitConnectorelemType-1.0.0");

        /// <summary>
        /// The lower-case "run" segment is kept verbatim in the id, giving
        /// "rbsCabletrayconduitrunLengthParam".
        /// </summary>
        public IForgeTypeId RbsCabletrayconduitrunLengthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayconduitrunLengthParam-1.0.0");

        public IForgeTypeId RbsCabletrayconduitSystemType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayconduitSystemType-1.0.0");

        public IForgeTypeId RbsCabletrayHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayHeightParam-1.0.0");

        public IForgeTypeId RbsCabletrayRungheight => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayRungheight-1.0.0");

        public IForgeTypeId RbsCabletrayRungspace => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayRungspace-1.0.0");

        public IForgeTypeId RbsCabletrayRungwidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayRungwidth-1.0.0");

        /// <summary>
        /// This entry comes after RbsCabletrayRungspace and RbsCabletrayRungwidth because, ignoring
        /// case, "rung" sorts before "runh".
        /// </summary>
        public IForgeTypeId RbsCabletrayrunHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayrunHeightParam-1.0.0");

        public IForgeTypeId RbsCabletrayrunWidthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayrunWidthParam-1.0.0");

        public IForgeTypeId RbsCabletrayShapetype => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayShapetype-1.0.0");

        public IForgeTypeId RbsCabletrayThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayThickness-1.0.0");

        public IForgeTypeId RbsCabletrayWidthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayWidthParam-1.0.0");

        /// <summary>
        /// RbsCalculatedSize and RbsDuctCalculatedSize are separate properties wrapping different
        /// strings. Nothing here links them, so a caller must pick the one it means.
        /// </summary>
        public IForgeTypeId RbsCalculatedSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCalculatedSize-1.0.0");

        public IForgeTypeId RbsComponentClassificationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsComponentClassificationParam-1.0.0");

        public IForgeTypeId RbsConduitBendradius => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConduitBendradius-1.0.0");


        public IForgeTypeId RbsConduitDiameterParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConduitDiameterParam-1.0.0");

        public IForgeTypeId RbsConduitInnerDiamParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConduitInnerDiamParam-1.0.0");

        public IForgeTypeId RbsConduitOuterDiamParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConduitOuterDiamParam-1.0.0");

        /// <summary>
        /// Each RbsConduitrun entry repeats an RbsConduit entry's ending with "run" inserted. The
        /// two sets wrap different strings and so yield different ids.
        /// </summary>
        public IForgeTypeId RbsConduitrunDiameterParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConduitrunDiameterParam-1.0.0");

        public IForgeTypeId RbsConduitrunInnerDiamParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConduitrunInnerDiamParam-1.0.0");

        public IForgeTypeId RbsConduitrunOuterDiamParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConduitrunOuterDiamParam-1.0.0");

        public IForgeTypeId RbsConduitTradesize => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConduitTradesize-1.0.0");

        public IForgeTypeId RbsConnectorDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConnectorDescription-1.0.0");

        public IForgeTypeId RbsConnectorIsprimary => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConnectorIsprimary-1.0.0");

        /// <summary>
        /// The name is used as it stands in both the property and the id. Reading it returns a
        /// wrapper exactly as for any other entry, with no check or warning.
        /// </summary>
        public IForgeTypeId RbsConnectorOffsetObsolete => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConnectorOffsetObsolete-1.0.0");

        public IForgeTypeId RbsConstructionSetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConstructionSetParam-1.0.0");

        public IForgeTypeId RbsConstructionTypeShadingfactorParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConstructionTypeShadingfactorParam-1.0.0");

        public IForgeTypeId RbsCtcBottomElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCtcBottomElevation-1.0.0");

        public IForgeTypeId RbsCtcServiceType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCtcServiceType-1.0.0");

        public IForgeTypeId RbsCtcTopElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCtcTopElevation-1.0.0");

        public IForgeTypeId RbsCurveDiameterParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurveDiameterParam-1.0.0");

        public IForgeTypeId RbsCurveHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurveHeightParam-1.0.0");

        public IForgeTypeId RbsCurveHorOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurveHorOffsetParam-1.0.0");

        public IForgeTypeId RbsCurveSlope => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurveSlope-1.0.0");

        public IForgeTypeId RbsCurveSurfaceArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurveSurfaceArea-1.0.0");

        /// <summary>
        /// The RbsCurvetypeDefault group runs through RbsCurvetypeDefaultUnionParam. Within it,
        /// "Elbowdown" precedes "Elbow" and "Elbowup" follows it, because "d" sorts before the "p"
        /// of "Param" and "u" after it.
        /// </summary>
        public IForgeTypeId RbsCurvetypeDefaultBendParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultBendParam-1.0.0");

        public IForgeTypeId RbsCurvetypeDefaultCapParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultCapParam-1.0.0");

        public IForgeTypeId RbsCurvetypeDefaultCrossParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultCrossParam-1.0.0");

        public IForgeTypeId RbsCurvetypeDefaultElbowdownParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultElbowdownParam-1.0.0");

        public IForgeTypeId RbsCurvetypeDefaultElbowParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultElbowParam-1.0.0");

        public IForgeTypeId RbsCurvetypeDefaultElbowupParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultElbowupParam-1.0.0");

        public IForgeTypeId RbsCurvetypeDefaultHorizontalBendParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultHorizontalBendParam-1.0.0");

        public IForgeTypeId RbsCurvetypeDefaultMechjointParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultMechjointParam-1.0.0");

        public IForgeTypeId RbsCurvetypeDefaultTakeoffParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultTakeoffParam-1.0.0");

        /// <summary>
        /// The same rule orders the tee entries: "Teedown", then "Tee" followed by "Param", then
        /// "Teeup".
        /// </summary>
        public IForgeTypeId RbsCurvetypeDefaultTeedownParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultTeedownParam-1.0.0");

        public IForgeTypeId RbsCurvetypeDefaultTeeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultTeeParam-1.0.0");

        public IForgeTypeId RbsCurvetypeDefaultTeeupParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultTeeupParam-1.0.0");

        public IForgeTypeId RbsCurvetypeDefaultTransitionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultTransitionParam-1.0.0");

        public IForgeTypeId RbsCurvetypeDefaultUnionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultUnionParam-1.0.0");

        public IForgeTypeId RbsCurvetypeMaxHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeMaxHeightParam-1.0.0");

        public IForgeTypeId RbsCurvetypeMaxWidthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeMaxWidthParam-1.0.0");

        /// <summary>
        /// The three RbsCurvetypeMultishapeTransition entries are ordered by the letter after
        /// "Transition": "o", then "p" from "Param", then "r".
        /// </summary>
        public IForgeTypeId RbsCurvetypeMultishapeTransitionOvalroundParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeMultishapeTransitionOvalroundParam-1.0.0");

        public IForgeTypeId RbsCurvetypeMultishapeTransitionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeMultishapeTransitionParam-1.0.0");

        public IForgeTypeId RbsCurvetypeMultishapeTransitionRectovalParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeMultishapeTransitionRectovalParam-1.0.0");

        public IForgeTypeId RbsCurvetypePreferredBranchParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypePreferredBranchParam-1.0.0");

        public IForgeTypeId RbsCurveUtslope => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurveUtslope-1.0.0");

        public IForgeTypeId RbsCurveVertOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurveVertOffsetParam-1.0.0");

        public IForgeTypeId RbsCurveWidthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurveWidthParam-1.0.0");

        public IForgeTypeId RbsDistributionsysConfigParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDistributionsysConfigParam-1.0.0");

        public IForgeTypeId RbsDistributionsysNumwiresParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDistributionsysNumwiresParam-1.0.0");

        public IForgeTypeId RbsDistributionsysPhaseParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDistributionsysPhaseParam-1.0.0");

        public IForgeTypeId RbsDistributionsysVlgParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDistributionsysVlgParam-1.0.0");

        public IForgeTypeId RbsDistributionsysVllParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDistributionsysVllParam-1.0.0");

        public IForgeTypeId RbsDuctBottomElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctBottomElevation-1.0.0");

        public IForgeTypeId RbsDuctCalculatedSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctCalculatedSize-1.0.0");

        public IForgeTypeId RbsDuctConnectorSystemClassificationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctConnectorSystemClassificationParam-1.0.0");

        public IForgeTypeId RbsDuctFittingLossMethodParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctFittingLossMethodParam-1.0.0");


        /// <summary>
        /// RbsDuctFittingLossMethodParam, this entry and RbsDuctFittingLossMethodSettings are three
        /// distinct ids sharing a prefix. A prefix match on "rbsDuctFittingLossMethod" would find
        /// all three.
        /// </summary>
        public IForgeTypeId RbsDuctFittingLossMethodServerParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctFittingLossMethodServerParam-1.0.0");


        public IForgeTypeId RbsDuctFittingLossMethodSettings => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctFittingLossMethodSettings-1.0.0");

        public IForgeTypeId RbsDuctFittingLossTableParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctFittingLossTableParam-1.0.0");

        public IForgeTypeId RbsDuctFlowConfigurationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctFlowConfigurationParam-1.0.0");

        public IForgeTypeId RbsDuctFlowDirectionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctFlowDirectionParam-1.0.0");

        public IForgeTypeId RbsDuctFlowParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctFlowParam-1.0.0");

        /// <summary>
        /// Although its name mentions pipes, this entry sits among the RbsDuct ones only because
        /// the ordering is purely alphabetical.
        /// </summary>
        public IForgeTypeId RbsDuctPipeSystemAbbreviationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctPipeSystemAbbreviationParam-1.0.0");

        public IForgeTypeId RbsDuctPressureDrop => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctPressureDrop-1.0.0");

        public IForgeTypeId RbsDuctRoutingPreferenceParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctRoutingPreferenceParam-1.0.0");

        public IForgeTypeId RbsDuctSizeFormattedParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctSizeFormattedParam-1.0.0");

        public IForgeTypeId RbsDuctSlope => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctSlope-1.0.0");

        public IForgeTypeId RbsDuctStaticPressure => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctStaticPressure-1.0.0");

        public IForgeTypeId RbsDuctSystemCalculationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctSystemCalculationParam-1.0.0");

        public IForgeTypeId RbsDuctSystemTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctSystemTypeParam-1.0.0");

        public IForgeTypeId RbsDuctTopElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctTopElevation-1.0.0");

        public IForgeTypeId RbsDuctTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctTypeParam-1.0.0");

        /// <summary>
        /// The RbsElec entries follow the RbsDuct ones and keep the same prefix, casing and suffix
        /// rules.
        /// </summary>
        public IForgeTypeId RbsElecAmbientTemperature => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAmbientTemperature-1.0.0");

        public IForgeTypeId RbsElecAnalyticalArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalArea-1.0.0");

        public IForgeTypeId RbsElecAnalyticalFeederLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalFeederLength-1.0.0");

        public IForgeTypeId RbsElecAnalyticalLevelId => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalLevelId-1.0.0");

        public IForgeTypeId RbsElecAnalyticalLoadDensity => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalLoadDensity-1.0.0");



        public IForgeTypeId RbsElecAnalyticalLoadNameParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalLoadNameParam-1.0.0");

        public IForgeTypeId RbsElecAnalyticalLoadSetOnDuty => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalLoadSetOnDuty-1.0.0");

        public IForgeTypeId RbsElecAnalyticalLoadSetOnStandby => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalLoadSetOnStandby-1.0.0");

        /// <summary>
        /// The LoadSetOn entries (Duty, Standby, Total) come before RbsElecAnalyticalLoadsInSet
        /// because, ignoring case, "loadse" sorts before "loadsi".
        /// </summary>
        public IForgeTypeId RbsElecAnalyticalLoadSetOnTotal => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalLoadSetOnTotal-1.0.0");

        public IForgeTypeId RbsElecAnalyticalLoadsInSet => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalLoadsInSet-1.0.0");

        public IForgeTypeId RbsElecAnalyticalLoadTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalLoadTypeParam-1.0.0");

        /// <summary>
        /// This is the last entry in the class. A new member whose name sorts after it belongs
        /// below, using the same prefix, lowered first letter and "-1.0.0" suffix as the rest.
        /// </summary>
        public IForgeTypeId RbsElecAnalyticalTotalCoincidentLoad => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalTotalCoincidentLoad-1.0.0");
    }
}
