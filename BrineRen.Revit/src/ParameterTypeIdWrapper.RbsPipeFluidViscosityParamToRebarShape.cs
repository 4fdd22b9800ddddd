/*
 * Exposes a fixed catalogue of Revit parameter identifiers as read-only properties of the partial
 * ParameterTypeIdWrapper class, which implements IParameterTypeId. Each getter is an expression
 * body that builds a new ForgeTypeIdWrapper from a constant string. No field, cache or shared
 * state sits behind these members, so they can be read in any order. Each string follows one
 * pattern: the prefix "autodesk.revit.parameter:", then the property name with its first letter
 * lowered, then the suffix "-1.0.0". Entries run in case-insensitive alphabetical order of that
 * name, from RbsPipeFluidViscosityParam to RebarShape, which is the span the file name gives.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// This is an expression-bodied property, not an initialized one, so the string is wrapped
        /// anew on every read. Two reads of RbsPipeFluidViscosityParam give two distinct objects,
        /// and a comparison by reference alone reports them as different. Reading it inside a loop
        /// creates one wrapper per pass.
        /// </summary>
        public IForgeTypeId RbsPipeFluidViscosityParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFluidViscosityParam-1.0.0");

        /// <summary>
        /// The literal is the property name with its first letter lowered, between the fixed prefix
        /// and suffix. For example, RbsPipeFrictionParam gives "rbsPipeFrictionParam", so the full
        /// string is "autodesk.revit.parameter:rbsPipeFrictionParam-1.0.0". The property name and
        /// the literal are not linked by code. Renaming the property leaves the literal as it is,
        /// but editing the literal changes the identifier every caller receives.
        /// </summary>
        public IForgeTypeId RbsPipeFrictionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFrictionParam-1.0.0");

        /// <summary>
        /// The "-1.0.0" tail is written into each literal rather than added by this class. Changing
        /// it for one entry changes only that entry's string and leaves the rest of the file on the
        /// old tail.
        /// </summary>
        public IForgeTypeId RbsPipeHwfuParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeHwfuParam-1.0.0");

        /// <summary>
        /// Ordering compares the lowered names character by character. RbsPipeInnerDiamParam comes
        /// before RbsPipeInsulationThickness because "inn" precedes "ins" at the third letter after
        /// "rbsPipe".
        /// </summary>
        public IForgeTypeId RbsPipeInnerDiamParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeInnerDiamParam-1.0.0");

        public IForgeTypeId RbsPipeInsulationThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeInsulationThickness-1.0.0");

        public IForgeTypeId RbsPipeInvertElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeInvertElevation-1.0.0");

        /// <summary>
        /// Names keep the literal's word breaks exactly. "Jointtype" has a lowercase t in both the
        /// property and the string, and is not recased word by word. A new property whose casing
        /// differs from its literal anywhere past the first letter would break the pattern every
        /// entry here follows.
        /// </summary>
        public IForgeTypeId RbsPipeJointtypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeJointtypeParam-1.0.0");

        public IForgeTypeId RbsPipeMaterialParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeMaterialParam-1.0.0");

        public IForgeTypeId RbsPipeOuterDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeOuterDiameter-1.0.0");

        /// <summary>
        /// RbsPipePressuredropParam and RbsPressureDrop further down are separate entries with
        /// separate literals, differing in both prefix and casing. Using one in place of the other
        /// yields a different identifier, since nothing here maps one to the other.
        /// </summary>
        public IForgeTypeId RbsPipePressuredropParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipePressuredropParam-1.0.0");

        /// <summary>
        /// RbsPipeReynoldsNumberParam and RbsReynoldsnumberParam differ in more than the "Pipe"
        /// segment: the first has "ReynoldsNumber" with a capital N, the second "Reynoldsnumber".
        /// Each property returns only its own literal.
        /// </summary>
        public IForgeTypeId RbsPipeReynoldsNumberParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeReynoldsNumberParam-1.0.0");

        public IForgeTypeId RbsPipeSegmentParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeSegmentParam-1.0.0");

        /// <summary>
        /// The three RbsPipeSize entries sort by the first letter where they differ: "f" of
        /// Formatted, then "ma" of Maximum, then "mi" of Minimum.
        /// </summary>
        public IForgeTypeId RbsPipeSizeFormattedParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeSizeFormattedParam-1.0.0");

        public IForgeTypeId RbsPipeSizeMaximum => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeSizeMaximum-1.0.0");

        public IForgeTypeId RbsPipeSizeMinimum => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeSizeMinimum-1.0.0");

        /// <summary>
        /// A name that is a prefix of another sorts first. RbsPipeSlope precedes
        /// RbsPipeSlopeDefParam and RbsPipeSlopeOptionsDefParam, just as RbsVelocity precedes
        /// RbsVelocityPressure and RebarNumber precedes RebarNumberSuffix.
        /// </summary>
        public IForgeTypeId RbsPipeSlope => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeSlope-1.0.0");

        public IForgeTypeId RbsPipeSlopeDefParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeSlopeDefParam-1.0.0");

        public IForgeTypeId RbsPipeSlopeOptionsDefParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeSlopeOptionsDefParam-1.0.0");

        public IForgeTypeId RbsPipeStaticPressure => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeStaticPressure-1.0.0");

        public IForgeTypeId RbsPipeSystemCalculationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeSystemCalculationParam-1.0.0");

        public IForgeTypeId RbsPipeSystemFixtureUnitParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeSystemFixtureUnitParam-1.0.0");

        public IForgeTypeId RbsPipeTopElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeTopElevation-1.0.0");

        public IForgeTypeId RbsPipeTypeFittingLossKfactorParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeTypeFittingLossKfactorParam-1.0.0");

        public IForgeTypeId RbsPipeTypeFittingLossMethodParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeTypeFittingLossMethodParam-1.0.0");

        public IForgeTypeId RbsPipeTypeFittingLossTableParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeTypeFittingLossTableParam-1.0.0");

        public IForgeTypeId RbsPipeTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeTypeParam-1.0.0");

        /// <summary>
        /// RbsPipeTypeValveLossCvfactorParam and the next entry, RbsPipeValveLossCvfactorParam,
        /// differ only by the "Type" segment and are two separate literals. The "Type" form sorts
        /// here among the other RbsPipeType entries, not beside its twin.
        /// </summary>
        public IForgeTypeId RbsPipeTypeValveLossCvfactorParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeTypeValveLossCvfactorParam-1.0.0");

        public IForgeTypeId RbsPipeValveLossCvfactorParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeValveLossCvfactorParam-1.0.0");

        public IForgeTypeId RbsPipeVelocityParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeVelocityParam-1.0.0");

        public IForgeTypeId RbsPipeVolumeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeVolumeParam-1.0.0");

        public IForgeTypeId RbsPipeWallThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeWallThickness-1.0.0");

        public IForgeTypeId RbsPipeWfuParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeWfuParam-1.0.0");

        /// <summary>
        /// RbsPipingSystemTypeParam follows every RbsPipe entry because "pipew" of RbsPipeWfuParam
        /// and "pipin" differ at the fourth letter, and "e" precedes "i".
        /// </summary>
        public IForgeTypeId RbsPipingSystemTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipingSystemTypeParam-1.0.0");

        public IForgeTypeId RbsPressureDrop => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPressureDrop-1.0.0");

        public IForgeTypeId RbsProjectConstructionTypeShadingfactorParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsProjectConstructionTypeShadingfactorParam-1.0.0");

        public IForgeTypeId RbsProjectLocationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsProjectLocationParam-1.0.0");

        public IForgeTypeId RbsProjectReporttypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsProjectReporttypeParam-1.0.0");

        public IForgeTypeId RbsReferenceFreesize => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsReferenceFreesize-1.0.0");

        public IForgeTypeId RbsReferenceInsulationThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsReferenceInsulationThickness-1.0.0");

        public IForgeTypeId RbsReferenceInsulationType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsReferenceInsulationType-1.0.0");

        public IForgeTypeId RbsReferenceLiningThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsReferenceLiningThickness-1.0.0");

        public IForgeTypeId RbsReferenceLiningType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsReferenceLiningType-1.0.0");

        public IForgeTypeId RbsReferenceOverallsize => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsReferenceOverallsize-1.0.0");

        public IForgeTypeId RbsReynoldsnumberParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsReynoldsnumberParam-1.0.0");

        public IForgeTypeId RbsRoomCoefficientUtilization => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsRoomCoefficientUtilization-1.0.0");

        public IForgeTypeId RbsRoutingPreferenceParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsRoutingPreferenceParam-1.0.0");

        public IForgeTypeId RbsSection => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSection-1.0.0");

        public IForgeTypeId RbsSegmentDescriptionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSegmentDescriptionParam-1.0.0");

        public IForgeTypeId RbsServiceTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsServiceTypeParam-1.0.0");

        public IForgeTypeId RbsShowProfileType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsShowProfileType-1.0.0");

        public IForgeTypeId RbsSizeLock => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSizeLock-1.0.0");

        public IForgeTypeId RbsStartLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsStartLevelParam-1.0.0");

        public IForgeTypeId RbsStartOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsStartOffsetParam-1.0.0");

        public IForgeTypeId RbsSystemAbbreviationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemAbbreviationParam-1.0.0");

        public IForgeTypeId RbsSystemBaseElementParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemBaseElementParam-1.0.0");

        public IForgeTypeId RbsSystemClassificationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemClassificationParam-1.0.0");

        public IForgeTypeId RbsSystemFlowConversionMethodParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemFlowConversionMethodParam-1.0.0");

        public IForgeTypeId RbsSystemNameParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemNameParam-1.0.0");

        public IForgeTypeId RbsSystemNumElementsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemNumElementsParam-1.0.0");

        /// <summary>
        /// In the RbsSystemRisedrop group, digits sort before letters. The four "1line" entries
        /// come first (drop, rise, teedown, teeup), then the two "2line" ones, and
        /// RbsSystemRisedropParam is last because "2" precedes "p".
        /// </summary>
        public IForgeTypeId RbsSystemRisedrop1linedropsymbolParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemRisedrop1linedropsymbolParam-1.0.0");

        public IForgeTypeId RbsSystemRisedrop1linerisesymbolParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemRisedrop1linerisesymbolParam-1.0.0");

        public IForgeTypeId RbsSystemRisedrop1lineteedownsymbolParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemRisedrop1lineteedownsymbolParam-1.0.0");

        public IForgeTypeId RbsSystemRisedrop1lineteeupsymbolParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemRisedrop1lineteeupsymbolParam-1.0.0");

        public IForgeTypeId RbsSystemRisedrop2linedropsymbolParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemRisedrop2linedropsymbolParam-1.0.0");

        public IForgeTypeId RbsSystemRisedrop2linerisesymbolParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemRisedrop2linerisesymbolParam-1.0.0");

        public IForgeTypeId RbsSystemRisedropParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemRisedropParam-1.0.0");

        public IForgeTypeId RbsVelocity => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsVelocity-1.0.0");

        public IForgeTypeId RbsVelocityPressure => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsVelocityPressure-1.0.0");

        public IForgeTypeId RbsVoltagetypeMaxvoltageParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsVoltagetypeMaxvoltageParam-1.0.0");

        public IForgeTypeId RbsVoltagetypeMinvoltageParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsVoltagetypeMinvoltageParam-1.0.0");

        public IForgeTypeId RbsVoltagetypeVoltageParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsVoltagetypeVoltageParam-1.0.0");

        public IForgeTypeId RbsWireCircuitDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsWireCircuitDescription-1.0.0");

        public IForgeTypeId RbsWireCircuitLoadName => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsWireCircuitLoadName-1.0.0");

        public IForgeTypeId RbsWireConduitTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsWireConduitTypeParam-1.0.0");

        public IForgeTypeId RbsWireInsulationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsWireInsulationParam-1.0.0");

        public IForgeTypeId RbsWireMaterialParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsWireMaterialParam-1.0.0");

        public IForgeTypeId RbsWireMaxConductorSizeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsWireMaxConductorSizeParam-1.0.0");

        public IForgeTypeId RbsWireNeutralIncludedInBalancedLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsWireNeutralIncludedInBalancedLoadParam-1.0.0");

        public IForgeTypeId RbsWireNeutralModeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsWireNeutralModeParam-1.0.0");

        public IForgeTypeId RbsWireNeutralMultiplierParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsWireNeutralMultiplierParam-1.0.0");

        public IForgeTypeId RbsWireNumConductorsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsWireNumConductorsParam-1.0.0");

        public IForgeTypeId RbsWireTemperatureRatingParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsWireTemperatureRatingParam-1.0.0");

        /// <summary>
        /// All Rbs entries precede all Rebar entries because "rb" sorts before "re". The Rebar
        /// group runs from here to the end of the class.
        /// </summary>
        public IForgeTypeId RebarAlignmentOptions => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarAlignmentOptions-1.0.0");

        public IForgeTypeId RebarBarDeformationType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarBarDeformationType-1.0.0");

        public IForgeTypeId RebarBarDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarBarDiameter-1.0.0");

        public IForgeTypeId RebarBarHookLengths => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarBarHookLengths-1.0.0");

        public IForgeTypeId RebarBarMaximumBendRadius => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarBarMaximumBendRadius-1.0.0");

        public IForgeTypeId RebarBarStirrupBendDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarBarStirrupBendDiameter-1.0.0");

        public IForgeTypeId RebarBarStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarBarStyle-1.0.0");

        public IForgeTypeId RebarContainerBarType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarContainerBarType-1.0.0");

        public IForgeTypeId RebarDistributionType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarDistributionType-1.0.0");

        public IForgeTypeId RebarElemBarSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemBarSpacing-1.0.0");

        public IForgeTypeId RebarElemEndtreatmentEnd => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemEndtreatmentEnd-1.0.0");

        public IForgeTypeId RebarElemEndtreatmentStart => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemEndtreatmentStart-1.0.0");

        /// <summary>
        /// RebarElementRounding and RebarElementVisibility sit between RebarElemEndtreatmentStart
        /// and RebarElemHookEndOrient. This only holds when case is ignored: "elemen" follows
        /// "elemend" and precedes "elemh". A case-sensitive ordinal sort would move the capital-H
        /// ElemHook entries ahead of Element.
        /// </summary>
        public IForgeTypeId RebarElementRounding => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElementRounding-1.0.0");

        public IForgeTypeId RebarElementVisibility => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElementVisibility-1.0.0");

        public IForgeTypeId RebarElemHookEndOrient => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemHookEndOrient-1.0.0");

        public IForgeTypeId RebarElemHookEndType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemHookEndType-1.0.0");

        public IForgeTypeId RebarElemHookStartOrient => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemHookStartOrient-1.0.0");

        public IForgeTypeId RebarElemHookStartType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemHookStartType-1.0.0");

        /// <summary>
        /// RebarElemHookStyle and the later RebarHookStyle are separate entries whose literals
        /// differ by the "Elem" segment. Each returns its own string.
        /// </summary>
        public IForgeTypeId RebarElemHookStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemHookStyle-1.0.0");

        public IForgeTypeId RebarElemHostMark => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemHostMark-1.0.0");

        public IForgeTypeId RebarElemLayoutRule => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemLayoutRule-1.0.0");

        public IForgeTypeId RebarElemLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemLength-1.0.0");

        public IForgeTypeId RebarElemQuantityOfBars => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemQuantityOfBars-1.0.0");

        public IForgeTypeId RebarElemScheduleMark => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemScheduleMark-1.0.0");

        public IForgeTypeId RebarElemTotalLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemTotalLength-1.0.0");

        public IForgeTypeId RebarFreeFormHookEndPlaneAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarFreeFormHookEndPlaneAngle-1.0.0");

        public IForgeTypeId RebarFreeFormHookStartPlaneAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarFreeFormHookStartPlaneAngle-1.0.0");

        public IForgeTypeId RebarGeometryType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarGeometryType-1.0.0");

        public IForgeTypeId RebarHookAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarHookAngle-1.0.0");

        public IForgeTypeId RebarHookLengthOverride => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarHookLengthOverride-1.0.0");

        public IForgeTypeId RebarHookLineLenFactor => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarHookLineLenFactor-1.0.0");

        public IForgeTypeId RebarHookRotationAtEnd => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarHookRotationAtEnd-1.0.0");

        /// <summary>
        /// RebarHookRotationAtEnd and RebarHookRotationAtEndSchedulesTagsFilters are distinct
        /// literals. The shorter name is a prefix of the longer one, which is why it comes first.
        /// The same holds for the AtStart pair below.
        /// </summary>
        public IForgeTypeId RebarHookRotationAtEndSchedulesTagsFilters => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarHookRotationAtEndSchedulesTagsFilters-1.0.0");

        public IForgeTypeId RebarHookRotationAtStart => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarHookRotationAtStart-1.0.0");

        public IForgeTypeId RebarHookRotationAtStartSchedulesTagsFilters => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarHookRotationAtStartSchedulesTagsFilters-1.0.0");

        public IForgeTypeId RebarHookStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarHookStyle-1.0.0");

        public IForgeTypeId RebarHostCategory => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarHostCategory-1.0.0");

        public IForgeTypeId RebarIncludeFirstBar => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarIncludeFirstBar-1.0.0");

        public IForgeTypeId RebarIncludeLastBar => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarIncludeLastBar-1.0.0");

        /// <summary>
        /// RebarInstanceBarDiameter, RebarInstanceBarModelDiameter, RebarBarDiameter and
        /// RebarModelBarDiameter are four separate literals. Each is placed by its own spelling, so
        /// they are spread through the Rebar group rather than kept together.
        /// </summary>
        public IForgeTypeId RebarInstanceBarDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarInstanceBarDiameter-1.0.0");

        public IForgeTypeId RebarInstanceBarModelDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarInstanceBarModelDiameter-1.0.0");

        public IForgeTypeId RebarInstanceBendDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarInstanceBendDiameter-1.0.0");

        public IForgeTypeId RebarInstanceStirrupTieAttachment => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarInstanceStirrupTieAttachment-1.0.0");

        public IForgeTypeId RebarInternalMultiplanar => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarInternalMultiplanar-1.0.0");

        public IForgeTypeId RebarInternalMultiplanarArcConnector => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarInternalMultiplanarArcConnector-1.0.0");

        public IForgeTypeId RebarInternalMultiplanarDuplicate => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarInternalMultiplanarDuplicate-1.0.0");

        public IForgeTypeId RebarInternalMultiplanarEndConnector => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarInternalMultiplanarEndConnector-1.0.0");

        public IForgeTypeId RebarInternalMultiplanarStartConnector => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarInternalMultiplanarStartConnector-1.0.0");

        /// <summary>
        /// RebarMaximSuffix precedes RebarMaxLength because "maxi" sorts before "maxl". The Minim
        /// and Min pair that follows is ordered the same way.
        /// </summary>
        public IForgeTypeId RebarMaximSuffix => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarMaximSuffix-1.0.0");

        public IForgeTypeId RebarMaxLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarMaxLength-1.0.0");

        public IForgeTypeId RebarMinimSuffix => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarMinimSuffix-1.0.0");

        public IForgeTypeId RebarMinLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarMinLength-1.0.0");

        public IForgeTypeId RebarModelBarDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarModelBarDiameter-1.0.0");

        /// <summary>
        /// RebarModifiedSet follows RebarModelBarDiameter because "mode" sorts before "modi".
        /// </summary>
        public IForgeTypeId RebarModifiedSet => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarModifiedSet-1.0.0");

        public IForgeTypeId RebarNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarNumber-1.0.0");

        public IForgeTypeId RebarNumberSuffix => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarNumberSuffix-1.0.0");

        /// <summary>
        /// As with every entry, the property name and its literal share one spelling,
        /// "QuanityByDistrib", so a text search for either form finds both.
        /// </summary>
        public IForgeTypeId RebarQuanityByDistrib => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarQuanityByDistrib-1.0.0");

        /// <summary>
        /// RebarShape closes the range named in the file. Its full identifier is
        /// "autodesk.revit.parameter:" plus "rebarShape" plus "-1.0.0". A new entry that sorts
        /// after "rebarshape" falls outside the span the file name records.
        /// </summary>
        public IForgeTypeId RebarShape => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShape-1.0.0");
    }
}
