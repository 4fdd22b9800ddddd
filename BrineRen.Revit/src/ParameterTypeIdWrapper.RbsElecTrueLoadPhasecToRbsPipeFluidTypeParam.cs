/*
 * Exposes a run of Revit built-in parameter identifiers as IForgeTypeId properties, each getter
 * building a ForgeTypeIdWrapper around one fixed type-id string. Every string has the same shape:
 * the prefix "autodesk.revit.parameter:", then the property name with its first letter lowered,
 * then the suffix "-1.0.0". There are no fields and no shared state, and no getter reads another,
 * so the properties can be read in any order. Each getter uses new, so every read allocates a
 * fresh wrapper and nothing is cached.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// The expression-bodied getter builds the wrapper when it is read and does not store it.
        /// Reading RbsElecTrueLoadPhasec twice yields two separate objects, so any caller that
        /// compares results by reference will never find two reads equal.
        /// </summary>
        public IForgeTypeId RbsElecTrueLoadPhasec => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecTrueLoadPhasec-1.0.0");

        /// <summary>
        /// Here is the name-to-string mapping for one property. RbsElecVoltage has its leading R
        /// lowered to give rbsElecVoltage, and the prefix and suffix are then added, giving
        /// "autodesk.revit.parameter:rbsElecVoltage-1.0.0". A new property needs this same change
        /// written by hand.
        /// </summary>
        public IForgeTypeId RbsElecVoltage => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecVoltage-1.0.0");

        public IForgeTypeId RbsElecVoltageDropParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecVoltageDropParam-1.0.0");

        /// <summary>
        /// The strings are passed to the wrapper verbatim. Changing one character in any
        /// rbsElecWire literal produces a different identifier, and the compiler has no way to flag
        /// it.
        /// </summary>
        public IForgeTypeId RbsElecWireCircuits => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecWireCircuits-1.0.0");

        public IForgeTypeId RbsElecWireElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecWireElevation-1.0.0");

        /// <summary>
        /// Entries are sorted alphabetically by property name. The order has no runtime effect,
        /// because the getters are independent, but it makes a missing or duplicated entry easy to
        /// spot.
        /// </summary>
        public IForgeTypeId RbsElecWireGroundAdjustment => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecWireGroundAdjustment-1.0.0");

        public IForgeTypeId RbsElecWireHotAdjustment => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecWireHotAdjustment-1.0.0");

        public IForgeTypeId RbsElecWireNeutralAdjustment => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecWireNeutralAdjustment-1.0.0");

        public IForgeTypeId RbsElecWireShareGround => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecWireShareGround-1.0.0");

        public IForgeTypeId RbsElecWireShareNeutral => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecWireShareNeutral-1.0.0");

        public IForgeTypeId RbsElecWireTickmarkState => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecWireTickmarkState-1.0.0");

        public IForgeTypeId RbsElecWireType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecWireType-1.0.0");

        /// <summary>
        /// RbsEndLevelParam and RbsEndOffsetParam take no arguments and read no instance state.
        /// Each result depends only on its literal string.
        /// </summary>
        public IForgeTypeId RbsEndLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEndLevelParam-1.0.0");

        public IForgeTypeId RbsEndOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEndOffsetParam-1.0.0");

        /// <summary>
        /// Very long identifiers such as this one are still plain literals. The whole string,
        /// prefix and suffix included, reaches the wrapper unchanged.
        /// </summary>
        public IForgeTypeId RbsEnergyAnalysisBuildingEnvelopeAnalyticalGridCellSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisBuildingEnvelopeAnalyticalGridCellSize-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisBuildingEnvelopeAnalyticalSpaceIdentificationResolution => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisBuildingEnvelopeAnalyticalSpaceIdentificationResolution-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisBuildingEnvelopeAnalyticalSurfaceIdentificationResolution => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisBuildingEnvelopeAnalyticalSurfaceIdentificationResolution-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisBuildingEnvelopeDeterminationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisBuildingEnvelopeDeterminationParam-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisExportCategoryParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisExportCategoryParam-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisExportComplexityParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisExportComplexityParam-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisExportGbxmlDefaultsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisExportGbxmlDefaultsParam-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisGroundPlaneParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisGroundPlaneParam-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisIncludeThermalProperties => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisIncludeThermalProperties-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisMode => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisMode-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisProjectPhaseParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisProjectPhaseParam-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisSliverSpaceTolerance => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisSliverSpaceTolerance-1.0.0");

        /// <summary>
        /// The trailing digit is part of the name, so it sits just before the "-1.0.0" suffix. The
        /// ...Id1 and ...Id2 strings differ only in that one digit.
        /// </summary>
        public IForgeTypeId RbsEnergyAnalysisSurfaceAdjacentSpaceId1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisSurfaceAdjacentSpaceId1-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisSurfaceAdjacentSpaceId2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisSurfaceAdjacentSpaceId2-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisSurfaceAzimuth => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisSurfaceAzimuth-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisSurfaceCadobjectid => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisSurfaceCadobjectid-1.0.0");

        /// <summary>
        /// X, Y and Z are three separate getters. Reading all three creates three wrapper objects,
        /// one per read.
        /// </summary>
        public IForgeTypeId RbsEnergyAnalysisSurfaceOriginX => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisSurfaceOriginX-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisSurfaceOriginY => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisSurfaceOriginY-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisSurfaceOriginZ => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisSurfaceOriginZ-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisSurfaceTilt => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisSurfaceTilt-1.0.0");

        /// <summary>
        /// Only the first character changes case. For example, RbsEnergyAnalysisViewRbeMode becomes
        /// rbsEnergyAnalysisViewRbeMode and keeps the inner capital R of Rbe.
        /// </summary>
        public IForgeTypeId RbsEnergyAnalysisViewBuildingShellMode => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisViewBuildingShellMode-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisViewCoordAxisMode => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisViewCoordAxisMode-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisViewInnerShellMode => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisViewInnerShellMode-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisViewOuterShellMode => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisViewOuterShellMode-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisViewRbeMode => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisViewRbeMode-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisViewShadingSurfacesMode => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisViewShadingSurfacesMode-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisViewSurfacesMode => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisViewSurfacesMode-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisViewTransparentMode => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisViewTransparentMode-1.0.0");

        public IForgeTypeId RbsEnergyAnalysisViewUpdateSurfaces => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisViewUpdateSurfaces-1.0.0");

        /// <summary>
        /// The mapping never inserts separators and never alters letters after the first. "Eq"
        /// therefore stays exactly as written in rbsEqDiameterParam.
        /// </summary>
        public IForgeTypeId RbsEqDiameterParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEqDiameterParam-1.0.0");

        /// <summary>
        /// Each getter is declared to return the IForgeTypeId interface, not ForgeTypeIdWrapper.
        /// Callers get only what the interface offers unless they cast.
        /// </summary>
        public IForgeTypeId RbsFamilyContentAnnotationDisplay => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFamilyContentAnnotationDisplay-1.0.0");

        public IForgeTypeId RbsFamilyContentDistributionSystem => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFamilyContentDistributionSystem-1.0.0");

        public IForgeTypeId RbsFamilyContentOffsetHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFamilyContentOffsetHeight-1.0.0");

        public IForgeTypeId RbsFamilyContentOffsetWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFamilyContentOffsetWidth-1.0.0");

        public IForgeTypeId RbsFamilyContentSecondaryDistribsys => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFamilyContentSecondaryDistribsys-1.0.0");

        public IForgeTypeId RbsFamilyContentTakeoffFixedLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFamilyContentTakeoffFixedLength-1.0.0");

        public IForgeTypeId RbsFamilyContentTakeoffLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFamilyContentTakeoffLength-1.0.0");

        public IForgeTypeId RbsFamilyContentTakeoffProjlength => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFamilyContentTakeoffProjlength-1.0.0");

        /// <summary>
        /// Note the casing: this name uses "Flexduct", while RbsFlexDuctTypeParam on the next entry
        /// uses "FlexDuct". Each string mirrors its own property, so making either one match the
        /// other would change the identifier it produces.
        /// </summary>
        public IForgeTypeId RbsFlexductRoundtypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFlexductRoundtypeParam-1.0.0");

        public IForgeTypeId RbsFlexDuctTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFlexDuctTypeParam-1.0.0");

        public IForgeTypeId RbsFlexPatternParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFlexPatternParam-1.0.0");

        public IForgeTypeId RbsFlexPipeTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFlexPipeTypeParam-1.0.0");

        public IForgeTypeId RbsFlowFactorParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFlowFactorParam-1.0.0");

        /// <summary>
        /// Several names end without "Param", as this one does. Any suffix is simply part of the
        /// literal and is not added by the code.
        /// </summary>
        public IForgeTypeId RbsFlowObsolete => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFlowObsolete-1.0.0");

        public IForgeTypeId RbsFpSprinklerCoverageParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFpSprinklerCoverageParam-1.0.0");

        /// <summary>
        /// Both K and F are capital here, giving rbsFpSprinklerKFactorParam. Compare
        /// RbsPipeFittingLossKfactorParam further down, whose string has a lowercase f; the two
        /// spellings are distinct strings.
        /// </summary>
        public IForgeTypeId RbsFpSprinklerKFactorParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFpSprinklerKFactorParam-1.0.0");

        public IForgeTypeId RbsFpSprinklerOrificeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFpSprinklerOrificeParam-1.0.0");

        public IForgeTypeId RbsFpSprinklerOrificeSizeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFpSprinklerOrificeSizeParam-1.0.0");

        public IForgeTypeId RbsFpSprinklerPressureClassParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFpSprinklerPressureClassParam-1.0.0");

        public IForgeTypeId RbsFpSprinklerResponseParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFpSprinklerResponseParam-1.0.0");

        public IForgeTypeId RbsFpSprinklerTemperatureRatingParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFpSprinklerTemperatureRatingParam-1.0.0");

        /// <summary>
        /// Short names follow the same rule. RbsFriction yields
        /// "autodesk.revit.parameter:rbsFriction-1.0.0", which is 25 prefix characters, 11 name
        /// characters and a 6-character suffix, 42 in all.
        /// </summary>
        public IForgeTypeId RbsFriction => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFriction-1.0.0");

        /// <summary>
        /// The four rbsGbxml entries in a row each create their own wrapper. Nothing groups them,
        /// so code that needs all four must read each property.
        /// </summary>
        public IForgeTypeId RbsGbxmlOpeningType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsGbxmlOpeningType-1.0.0");

        public IForgeTypeId RbsGbxmlSurfaceArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsGbxmlSurfaceArea-1.0.0");

        public IForgeTypeId RbsGbxmlSurfaceName => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsGbxmlSurfaceName-1.0.0");

        public IForgeTypeId RbsGbxmlSurfaceType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsGbxmlSurfaceType-1.0.0");

        /// <summary>
        /// The Hvacload entries mostly come in Area and CoolingLoad pairs. Floor has only an Area
        /// entry and Plenum only a CoolingLoad entry, so code that walks these as pairs must allow
        /// for the unpaired ones.
        /// </summary>
        public IForgeTypeId RbsHvacloadDoorAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadDoorAreaParam-1.0.0");

        public IForgeTypeId RbsHvacloadDoorCoolingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadDoorCoolingLoadParam-1.0.0");

        public IForgeTypeId RbsHvacloadFloorAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadFloorAreaParam-1.0.0");

        public IForgeTypeId RbsHvacloadPartitionAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadPartitionAreaParam-1.0.0");

        public IForgeTypeId RbsHvacloadPartitionCoolingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadPartitionCoolingLoadParam-1.0.0");

        public IForgeTypeId RbsHvacloadPlenumCoolingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadPlenumCoolingLoadParam-1.0.0");

        public IForgeTypeId RbsHvacloadRoofAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadRoofAreaParam-1.0.0");

        public IForgeTypeId RbsHvacloadRoofCoolingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadRoofCoolingLoadParam-1.0.0");

        public IForgeTypeId RbsHvacloadSkylightAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadSkylightAreaParam-1.0.0");

        public IForgeTypeId RbsHvacloadSkylightCoolingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadSkylightCoolingLoadParam-1.0.0");

        public IForgeTypeId RbsHvacloadWallAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadWallAreaParam-1.0.0");

        public IForgeTypeId RbsHvacloadWallCoolingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadWallCoolingLoadParam-1.0.0");

        public IForgeTypeId RbsHvacloadWindowAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadWindowAreaParam-1.0.0");

        public IForgeTypeId RbsHvacloadWindowCoolingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHvacloadWindowCoolingLoadParam-1.0.0");

        public IForgeTypeId RbsHydraulicDiameterParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsHydraulicDiameterParam-1.0.0");

        public IForgeTypeId RbsInsulationLiningVolume => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsInsulationLiningVolume-1.0.0");

        /// <summary>
        /// RbsInsulationThickness and its ForDuct and ForPipe variants produce three distinct
        /// strings. The variant word stays inside the name portion, as in
        /// rbsInsulationThicknessForPipe-1.0.0.
        /// </summary>
        public IForgeTypeId RbsInsulationThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsInsulationThickness-1.0.0");

        public IForgeTypeId RbsInsulationThicknessForDuct => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsInsulationThicknessForDuct-1.0.0");

        public IForgeTypeId RbsInsulationThicknessForPipe => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsInsulationThicknessForPipe-1.0.0");

        public IForgeTypeId RbsIsCustomFitting => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsIsCustomFitting-1.0.0");

        public IForgeTypeId RbsLiningThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsLiningThickness-1.0.0");

        public IForgeTypeId RbsLiningThicknessForDuct => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsLiningThicknessForDuct-1.0.0");

        public IForgeTypeId RbsLoadSubClassificationMotor => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsLoadSubClassificationMotor-1.0.0");

        public IForgeTypeId RbsLookupTableName => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsLookupTableName-1.0.0");

        public IForgeTypeId RbsLossCoefficient => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsLossCoefficient-1.0.0");

        /// <summary>
        /// RbsMaxFlow and RbsMinFlow differ only in their first three letters after "Rbs", and they
        /// still map to two unrelated identifiers.
        /// </summary>
        public IForgeTypeId RbsMaxFlow => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsMaxFlow-1.0.0");

        public IForgeTypeId RbsMinFlow => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsMinFlow-1.0.0");

        public IForgeTypeId RbsOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsOffsetParam-1.0.0");

        /// <summary>
        /// The InstParam and Param entries are separate strings. The one ending in Inst is not
        /// derived from the other; each literal stands on its own.
        /// </summary>
        public IForgeTypeId RbsPanelScheduleSheetAppearanceInstParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPanelScheduleSheetAppearanceInstParam-1.0.0");

        public IForgeTypeId RbsPanelScheduleSheetAppearanceParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPanelScheduleSheetAppearanceParam-1.0.0");

        /// <summary>
        /// The Parallelconduits and Parallelpipes groups each have four entries, one for each
        /// pairing of Horizontal or Vertical with Number or OffsetValue. The lowercase c and p
        /// after "Parallel" carry into the strings.
        /// </summary>
        public IForgeTypeId RbsParallelconduitsHorizontalNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsParallelconduitsHorizontalNumber-1.0.0");

        public IForgeTypeId RbsParallelconduitsHorizontalOffsetValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsParallelconduitsHorizontalOffsetValue-1.0.0");

        public IForgeTypeId RbsParallelconduitsVerticalNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsParallelconduitsVerticalNumber-1.0.0");

        public IForgeTypeId RbsParallelconduitsVerticalOffsetValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsParallelconduitsVerticalOffsetValue-1.0.0");

        public IForgeTypeId RbsParallelpipesHorizontalNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsParallelpipesHorizontalNumber-1.0.0");

        public IForgeTypeId RbsParallelpipesHorizontalOffsetValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsParallelpipesHorizontalOffsetValue-1.0.0");

        public IForgeTypeId RbsParallelpipesVerticalNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsParallelpipesVerticalNumber-1.0.0");

        public IForgeTypeId RbsParallelpipesVerticalOffsetValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsParallelpipesVerticalOffsetValue-1.0.0");

        /// <summary>
        /// RbsPartType is another short name. As with every getter here, the result is never null,
        /// because new either returns an object or throws.
        /// </summary>
        public IForgeTypeId RbsPartType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPartType-1.0.0");

        public IForgeTypeId RbsPipeAdditionalFlowParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeAdditionalFlowParam-1.0.0");

        public IForgeTypeId RbsPipeBottomElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeBottomElevation-1.0.0");

        public IForgeTypeId RbsPipeCalculatedSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeCalculatedSize-1.0.0");

        public IForgeTypeId RbsPipeClassParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeClassParam-1.0.0");

        public IForgeTypeId RbsPipeConnectiontypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeConnectiontypeParam-1.0.0");

        public IForgeTypeId RbsPipeConnectorSystemClassificationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeConnectorSystemClassificationParam-1.0.0");

        public IForgeTypeId RbsPipeCwfuParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeCwfuParam-1.0.0");

        public IForgeTypeId RbsPipeDiameterParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeDiameterParam-1.0.0");

        /// <summary>
        /// The lowercase f in "Kfactor" is kept in the string:
        /// "autodesk.revit.parameter:rbsPipeFittingLossKfactorParam-1.0.0".
        /// </summary>
        public IForgeTypeId RbsPipeFittingLossKfactorParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFittingLossKfactorParam-1.0.0");

        public IForgeTypeId RbsPipeFittingLossMethodParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFittingLossMethodParam-1.0.0");

        /// <summary>
        /// The Server and Settings entries share the RbsPipeFittingLossMethod stem with the
        /// preceding entry. They are still three separate literals and three separate wrappers.
        /// </summary>
        public IForgeTypeId RbsPipeFittingLossMethodServerParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFittingLossMethodServerParam-1.0.0");

        public IForgeTypeId RbsPipeFittingLossMethodSettings => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFittingLossMethodSettings-1.0.0");

        public IForgeTypeId RbsPipeFittingLossTableParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFittingLossTableParam-1.0.0");

        public IForgeTypeId RbsPipeFixtureUnitsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFixtureUnitsParam-1.0.0");

        public IForgeTypeId RbsPipeFlowConfigurationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFlowConfigurationParam-1.0.0");

        public IForgeTypeId RbsPipeFlowDirectionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFlowDirectionParam-1.0.0");

        /// <summary>
        /// RbsPipeFlowParam sits among the Flow entries only because of alphabetical order. Its
        /// string, rbsPipeFlowParam-1.0.0, has no extra word between Flow and Param.
        /// </summary>
        public IForgeTypeId RbsPipeFlowParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFlowParam-1.0.0");

        public IForgeTypeId RbsPipeFlowStateParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFlowStateParam-1.0.0");

        public IForgeTypeId RbsPipeFluidDensityParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFluidDensityParam-1.0.0");

        public IForgeTypeId RbsPipeFluidTemperatureParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFluidTemperatureParam-1.0.0");

        /// <summary>
        /// The final entry maps to "autodesk.revit.parameter:rbsPipeFluidTypeParam-1.0.0". Any
        /// property added after it should keep the alphabetical order and the same prefix and
        /// suffix shape.
        /// </summary>
        public IForgeTypeId RbsPipeFluidTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsPipeFluidTypeParam-1.0.0");
    }
}
