/*
 * Supplies Revit parameter type identifiers as read-only properties on one part of the partial
 * ParameterTypeIdWrapper class, for names running alphabetically from ReferenceViewerAttrTag to
 * ScheduleSheetAppearanceParam. Each property is expression-bodied and keeps no field, so every
 * read builds a fresh ForgeTypeIdWrapper around a constant identifier string and shares no state
 * with any other member. The string has three parts: the prefix "autodesk.revit.parameter:", then
 * the property name with its first letter lowercased, then the suffix "-1.0.0". Callers can read
 * the properties in any order.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// The "=&gt;" body runs on every get, so reading ReferenceViewerAttrTag twice creates two
        /// separate wrapper objects. A reference comparison between them is false, and only the
        /// wrapper's own equality logic could make them match. Code that uses these values as
        /// dictionary keys or in equality tests depends on ForgeTypeIdWrapper, not on this file.
        /// </summary>
        public IForgeTypeId ReferenceViewerAttrTag => new ForgeTypeIdWrapper("autodesk.revit.parameter:referenceViewerAttrTag-1.0.0");
        /// <summary>
        /// Every name in this file maps to its string the same way: only the first character is
        /// lowercased and the rest is copied unchanged. ReferenceViewerTargetView becomes
        /// "referenceViewerTargetView", placed between the shared prefix and the "-1.0.0" suffix. A
        /// new entry must follow this rule, or its property name and identifier will no longer
        /// match.
        /// </summary>
        public IForgeTypeId ReferenceViewerTargetView => new ForgeTypeIdWrapper("autodesk.revit.parameter:referenceViewerTargetView-1.0.0");
        public IForgeTypeId ReferenceViewerUiTargetFilter => new ForgeTypeIdWrapper("autodesk.revit.parameter:referenceViewerUiTargetFilter-1.0.0");
        public IForgeTypeId ReferenceViewerUiTargetView => new ForgeTypeIdWrapper("autodesk.revit.parameter:referenceViewerUiTargetView-1.0.0");
        /// <summary>
        /// RefTableElemName keeps the shortened "Elem" in its string,
        /// "autodesk.revit.parameter:refTableElemName-1.0.0". The property name is never expanded
        /// or reworded when it is turned into the identifier, so abbreviations appear in both
        /// places exactly as written.
        /// </summary>
        public IForgeTypeId RefTableElemName => new ForgeTypeIdWrapper("autodesk.revit.parameter:refTableElemName-1.0.0");
        public IForgeTypeId RefTableParamName => new ForgeTypeIdWrapper("autodesk.revit.parameter:refTableParamName-1.0.0");
        /// <summary>
        /// The ReinEst entries show that a mixed-case prefix of a name stays as it is apart from
        /// its first letter. ReinEstBarLength becomes "reinEstBarLength" and keeps the capital E.
        /// Lowercasing the whole word would give a different identifier string.
        /// </summary>
        public IForgeTypeId ReinEstBarLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:reinEstBarLength-1.0.0");
        public IForgeTypeId ReinEstBarVolume => new ForgeTypeIdWrapper("autodesk.revit.parameter:reinEstBarVolume-1.0.0");
        public IForgeTypeId ReinEstNumberOfBars => new ForgeTypeIdWrapper("autodesk.revit.parameter:reinEstNumberOfBars-1.0.0");
        public IForgeTypeId ReinforcementVolume => new ForgeTypeIdWrapper("autodesk.revit.parameter:reinforcementVolume-1.0.0");
        public IForgeTypeId RelatedToMass => new ForgeTypeIdWrapper("autodesk.revit.parameter:relatedToMass-1.0.0");
        public IForgeTypeId RelativeRoughness => new ForgeTypeIdWrapper("autodesk.revit.parameter:relativeRoughness-1.0.0");
        /// <summary>
        /// Within a shared stem such as Render, entries are listed alphabetically without regard to
        /// case: RenderPlantHeight, RenderPlantName, RenderPlantTrimHeight, then RenderRpcFilename.
        /// A new property belongs between its alphabetical neighbours so the file keeps its
        /// ReferenceViewer-to-ScheduleSheet range.
        /// </summary>
        public IForgeTypeId RenderPlantHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:renderPlantHeight-1.0.0");
        public IForgeTypeId RenderPlantName => new ForgeTypeIdWrapper("autodesk.revit.parameter:renderPlantName-1.0.0");
        public IForgeTypeId RenderPlantTrimHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:renderPlantTrimHeight-1.0.0");
        public IForgeTypeId RenderRpcFilename => new ForgeTypeIdWrapper("autodesk.revit.parameter:renderRpcFilename-1.0.0");
        public IForgeTypeId RenderRpcProperties => new ForgeTypeIdWrapper("autodesk.revit.parameter:renderRpcProperties-1.0.0");
        /// <summary>
        /// The five RepeatingDetail properties differ only in their final word, and each string
        /// repeats that word after "repeatingDetail". For example, RepeatingDetailSpacing gives
        /// "autodesk.revit.parameter:repeatingDetailSpacing-1.0.0". Copying a line to add a sibling
        /// means changing the name in both the property and the literal.
        /// </summary>
        public IForgeTypeId RepeatingDetailElement => new ForgeTypeIdWrapper("autodesk.revit.parameter:repeatingDetailElement-1.0.0");
        public IForgeTypeId RepeatingDetailInside => new ForgeTypeIdWrapper("autodesk.revit.parameter:repeatingDetailInside-1.0.0");
        public IForgeTypeId RepeatingDetailLayout => new ForgeTypeIdWrapper("autodesk.revit.parameter:repeatingDetailLayout-1.0.0");
        public IForgeTypeId RepeatingDetailNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:repeatingDetailNumber-1.0.0");
        public IForgeTypeId RepeatingDetailRotation => new ForgeTypeIdWrapper("autodesk.revit.parameter:repeatingDetailRotation-1.0.0");
        public IForgeTypeId RepeatingDetailSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:repeatingDetailSpacing-1.0.0");
        public IForgeTypeId RevealProfileParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:revealProfileParam-1.0.0");
        /// <summary>
        /// Each RevisionCloud string holds the full stem "revisionCloudRevision" before its suffix
        /// word. RevisionCloudRevisionIssuedBy gives "revisionCloudRevisionIssuedBy", and
        /// RevisionCloudRevisionNum keeps the short "Num".
        /// </summary>
        public IForgeTypeId RevisionCloudRevision => new ForgeTypeIdWrapper("autodesk.revit.parameter:revisionCloudRevision-1.0.0");
        public IForgeTypeId RevisionCloudRevisionDate => new ForgeTypeIdWrapper("autodesk.revit.parameter:revisionCloudRevisionDate-1.0.0");
        public IForgeTypeId RevisionCloudRevisionDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:revisionCloudRevisionDescription-1.0.0");
        public IForgeTypeId RevisionCloudRevisionIssuedBy => new ForgeTypeIdWrapper("autodesk.revit.parameter:revisionCloudRevisionIssuedBy-1.0.0");
        public IForgeTypeId RevisionCloudRevisionIssuedTo => new ForgeTypeIdWrapper("autodesk.revit.parameter:revisionCloudRevisionIssuedTo-1.0.0");
        public IForgeTypeId RevisionCloudRevisionNum => new ForgeTypeIdWrapper("autodesk.revit.parameter:revisionCloudRevisionNum-1.0.0");
        /// <summary>
        /// RevolutionEndAngle comes before RevolutionStartAngle because "End" sorts before "Start",
        /// not because of any link between the two values. Nothing in this class relates one
        /// property to another.
        /// </summary>
        public IForgeTypeId RevolutionEndAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:revolutionEndAngle-1.0.0");
        public IForgeTypeId RevolutionStartAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:revolutionStartAngle-1.0.0");
        /// <summary>
        /// The three Rgb entries show the first-letter rule for single-letter words: RgbBParam
        /// becomes "rgbBParam", so the capital B stays. The order B, G, R is alphabetical rather
        /// than channel order, which matters when looking for a place to add an entry.
        /// </summary>
        public IForgeTypeId RgbBParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rgbBParam-1.0.0");
        public IForgeTypeId RgbGParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rgbGParam-1.0.0");
        public IForgeTypeId RgbRParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rgbRParam-1.0.0");
        /// <summary>
        /// The Roof group has fifteen entries, from RoofAttrDefaultThicknessParam to
        /// RoofUptoLevelParam. Some end in "Param" and some, such as RoofSlope and
        /// RoofFacesLocation, do not. That suffix is part of the name and must be copied into the
        /// string exactly, or the identifier will differ.
        /// </summary>
        public IForgeTypeId RoofAttrDefaultThicknessParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roofAttrDefaultThicknessParam-1.0.0");
        public IForgeTypeId RoofAttrThicknessParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roofAttrThicknessParam-1.0.0");
        public IForgeTypeId RoofBaseLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roofBaseLevelParam-1.0.0");
        public IForgeTypeId RoofConstraintLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roofConstraintLevelParam-1.0.0");
        public IForgeTypeId RoofConstraintOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roofConstraintOffsetParam-1.0.0");
        public IForgeTypeId RoofCurveHeightAtWall => new ForgeTypeIdWrapper("autodesk.revit.parameter:roofCurveHeightAtWall-1.0.0");
        public IForgeTypeId RoofCurveHeightOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:roofCurveHeightOffset-1.0.0");
        public IForgeTypeId RoofCurveIsSlopeDefining => new ForgeTypeIdWrapper("autodesk.revit.parameter:roofCurveIsSlopeDefining-1.0.0");
        public IForgeTypeId RoofEaveCutParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roofEaveCutParam-1.0.0");
        public IForgeTypeId RoofFacesLocation => new ForgeTypeIdWrapper("autodesk.revit.parameter:roofFacesLocation-1.0.0");
        public IForgeTypeId RoofLevelOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roofLevelOffsetParam-1.0.0");
        public IForgeTypeId RoofRafterOrTrussParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roofRafterOrTrussParam-1.0.0");
        public IForgeTypeId RoofSlope => new ForgeTypeIdWrapper("autodesk.revit.parameter:roofSlope-1.0.0");
        public IForgeTypeId RoofStructureIdParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roofStructureIdParam-1.0.0");
        /// <summary>
        /// RoofUptoLevelOffsetParam comes before RoofUptoLevelParam because "O" sorts before "P" at
        /// the first position where the names differ. Its string keeps "Upto" with a lowercase t,
        /// "roofUptoLevelOffsetParam".
        /// </summary>
        public IForgeTypeId RoofUptoLevelOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roofUptoLevelOffsetParam-1.0.0");
        public IForgeTypeId RoofUptoLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roofUptoLevelParam-1.0.0");
        /// <summary>
        /// The Room entries, up to RoomVolume, form the largest group here and follow the same
        /// pattern. RoomArea, for example, gives "autodesk.revit.parameter:roomArea-1.0.0". Each
        /// property still builds its own wrapper on every read.
        /// </summary>
        public IForgeTypeId RoomActualExhaustAirflowParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomActualExhaustAirflowParam-1.0.0");
        public IForgeTypeId RoomActualLightingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomActualLightingLoadParam-1.0.0");
        public IForgeTypeId RoomActualLightingLoadPerAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomActualLightingLoadPerAreaParam-1.0.0");
        public IForgeTypeId RoomActualPowerLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomActualPowerLoadParam-1.0.0");
        public IForgeTypeId RoomActualPowerLoadPerAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomActualPowerLoadPerAreaParam-1.0.0");
        public IForgeTypeId RoomActualReturnAirflowParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomActualReturnAirflowParam-1.0.0");
        public IForgeTypeId RoomActualSupplyAirflowParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomActualSupplyAirflowParam-1.0.0");
        /// <summary>
        /// RoomAirChangesPerHourParam comes before RoomArea because "Ai" sorts before "Ar".
        /// Grouping here is purely alphabetical: names that share a meaning but not a spelling,
        /// such as the various airflow entries, end up apart.
        /// </summary>
        public IForgeTypeId RoomAirChangesPerHourParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomAirChangesPerHourParam-1.0.0");
        public IForgeTypeId RoomArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomArea-1.0.0");
        public IForgeTypeId RoomAreaPerPersonParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomAreaPerPersonParam-1.0.0");
        public IForgeTypeId RoomBaseHeatLoadOnParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomBaseHeatLoadOnParam-1.0.0");
        public IForgeTypeId RoomBaseLightingLoadOnParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomBaseLightingLoadOnParam-1.0.0");
        public IForgeTypeId RoomBasePowerLoadOnParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomBasePowerLoadOnParam-1.0.0");
        public IForgeTypeId RoomBaseReturnAirflowOnParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomBaseReturnAirflowOnParam-1.0.0");
        public IForgeTypeId RoomCalculatedCoolingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomCalculatedCoolingLoadParam-1.0.0");
        public IForgeTypeId RoomCalculatedCoolingLoadPerAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomCalculatedCoolingLoadPerAreaParam-1.0.0");
        public IForgeTypeId RoomCalculatedHeatingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomCalculatedHeatingLoadParam-1.0.0");
        public IForgeTypeId RoomCalculatedHeatingLoadPerAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomCalculatedHeatingLoadPerAreaParam-1.0.0");
        public IForgeTypeId RoomCalculatedSupplyAirflowParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomCalculatedSupplyAirflowParam-1.0.0");
        public IForgeTypeId RoomCalculatedSupplyAirflowPerAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomCalculatedSupplyAirflowPerAreaParam-1.0.0");
        public IForgeTypeId RoomCalculationPoint => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomCalculationPoint-1.0.0");
        public IForgeTypeId RoomComputationHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomComputationHeight-1.0.0");
        public IForgeTypeId RoomComputationMethod => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomComputationMethod-1.0.0");
        public IForgeTypeId RoomConditionTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomConditionTypeParam-1.0.0");
        public IForgeTypeId RoomConstructionSetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomConstructionSetParam-1.0.0");
        public IForgeTypeId RoomDepartment => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomDepartment-1.0.0");
        public IForgeTypeId RoomDesignCoolingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomDesignCoolingLoadParam-1.0.0");
        public IForgeTypeId RoomDesignExhaustAirflowParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomDesignExhaustAirflowParam-1.0.0");
        public IForgeTypeId RoomDesignHeatingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomDesignHeatingLoadParam-1.0.0");
        public IForgeTypeId RoomDesignLightingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomDesignLightingLoadParam-1.0.0");
        public IForgeTypeId RoomDesignLightingLoadPerAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomDesignLightingLoadPerAreaParam-1.0.0");
        public IForgeTypeId RoomDesignMechanicalLoadPerAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomDesignMechanicalLoadPerAreaParam-1.0.0");
        public IForgeTypeId RoomDesignOtherLoadPerAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomDesignOtherLoadPerAreaParam-1.0.0");
        public IForgeTypeId RoomDesignPowerLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomDesignPowerLoadParam-1.0.0");
        public IForgeTypeId RoomDesignPowerLoadPerAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomDesignPowerLoadPerAreaParam-1.0.0");
        public IForgeTypeId RoomDesignReturnAirflowParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomDesignReturnAirflowParam-1.0.0");
        public IForgeTypeId RoomDesignSupplyAirflowParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomDesignSupplyAirflowParam-1.0.0");
        public IForgeTypeId RoomEditElectricalLoadsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomEditElectricalLoadsParam-1.0.0");
        public IForgeTypeId RoomEditPeopleLoadsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomEditPeopleLoadsParam-1.0.0");
        /// <summary>
        /// The four RoomFinish properties, Base, Ceiling, Floor and Wall, are independent getters.
        /// Each builds its own identifier from its own literal and does not depend on any other
        /// property's value.
        /// </summary>
        public IForgeTypeId RoomFinishBase => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomFinishBase-1.0.0");
        public IForgeTypeId RoomFinishCeiling => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomFinishCeiling-1.0.0");
        public IForgeTypeId RoomFinishFloor => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomFinishFloor-1.0.0");
        public IForgeTypeId RoomFinishWall => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomFinishWall-1.0.0");
        public IForgeTypeId RoomHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomHeight-1.0.0");
        public IForgeTypeId RoomLevelId => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomLevelId-1.0.0");
        public IForgeTypeId RoomLightingLoadUnitsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomLightingLoadUnitsParam-1.0.0");
        public IForgeTypeId RoomLowerOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomLowerOffset-1.0.0");
        public IForgeTypeId RoomName => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomName-1.0.0");
        public IForgeTypeId RoomNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomNumber-1.0.0");
        public IForgeTypeId RoomNumberOfPeopleParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomNumberOfPeopleParam-1.0.0");
        public IForgeTypeId RoomOccupancy => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomOccupancy-1.0.0");
        public IForgeTypeId RoomOccupancyUnitParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomOccupancyUnitParam-1.0.0");
        /// <summary>
        /// The order RoomOutdoorAirflowParam, RoomOutdoorAirflowStandardParam,
        /// RoomOutdoorAirInfoParam is alphabetical without regard to case. At the first differing
        /// letter, "f" sorts before "I" only when case is ignored; an ordinal, case-sensitive sort
        /// would put RoomOutdoorAirInfoParam first.
        /// </summary>
        public IForgeTypeId RoomOutdoorAirflowParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomOutdoorAirflowParam-1.0.0");
        public IForgeTypeId RoomOutdoorAirflowStandardParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomOutdoorAirflowStandardParam-1.0.0");
        public IForgeTypeId RoomOutdoorAirInfoParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomOutdoorAirInfoParam-1.0.0");
        public IForgeTypeId RoomOutdoorAirPerAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomOutdoorAirPerAreaParam-1.0.0");
        public IForgeTypeId RoomOutdoorAirPerPersonParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomOutdoorAirPerPersonParam-1.0.0");
        public IForgeTypeId RoomPeopleLatentHeatGainPerPersonParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomPeopleLatentHeatGainPerPersonParam-1.0.0");
        public IForgeTypeId RoomPeopleSensibleHeatGainPerPersonParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomPeopleSensibleHeatGainPerPersonParam-1.0.0");
        public IForgeTypeId RoomPeopleTotalHeatGainPerPersonParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomPeopleTotalHeatGainPerPersonParam-1.0.0");
        public IForgeTypeId RoomPerimeter => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomPerimeter-1.0.0");
        public IForgeTypeId RoomPhase => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomPhase-1.0.0");
        public IForgeTypeId RoomPhaseId => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomPhaseId-1.0.0");
        public IForgeTypeId RoomPlenumLightingParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomPlenumLightingParam-1.0.0");
        public IForgeTypeId RoomPowerLoadUnitsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomPowerLoadUnitsParam-1.0.0");
        public IForgeTypeId RoomSpaceTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomSpaceTypeParam-1.0.0");
        public IForgeTypeId RoomTagOrientationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomTagOrientationParam-1.0.0");
        public IForgeTypeId RoomUpperLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomUpperLevel-1.0.0");
        public IForgeTypeId RoomUpperOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomUpperOffset-1.0.0");
        public IForgeTypeId RoomVolume => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomVolume-1.0.0");
        public IForgeTypeId RouteAnalysisSettingsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:routeAnalysisSettingsParam-1.0.0");
        public IForgeTypeId RoutingPreferenceParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:routingPreferenceParam-1.0.0");
        /// <summary>
        /// The Rvt entries keep "Rvt" as a three-letter word, so RvtLinkFileNameWithoutExt becomes
        /// "rvtLinkFileNameWithoutExt" and keeps "Ext" abbreviated. This group sorts after
        /// RoutingPreferenceParam because "o" comes before "v".
        /// </summary>
        public IForgeTypeId RvtHostLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:rvtHostLevel-1.0.0");
        public IForgeTypeId RvtLevelOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:rvtLevelOffset-1.0.0");
        public IForgeTypeId RvtLinkFileNameWithoutExt => new ForgeTypeIdWrapper("autodesk.revit.parameter:rvtLinkFileNameWithoutExt-1.0.0");
        public IForgeTypeId RvtLinkInstanceName => new ForgeTypeIdWrapper("autodesk.revit.parameter:rvtLinkInstanceName-1.0.0");
        public IForgeTypeId RvtLinkInstanceProjectInformation => new ForgeTypeIdWrapper("autodesk.revit.parameter:rvtLinkInstanceProjectInformation-1.0.0");
        public IForgeTypeId RvtLinkPhaseMap => new ForgeTypeIdWrapper("autodesk.revit.parameter:rvtLinkPhaseMap-1.0.0");
        public IForgeTypeId RvtLinkReferenceType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rvtLinkReferenceType-1.0.0");
        public IForgeTypeId RvtSourceLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:rvtSourceLevel-1.0.0");
        /// <summary>
        /// The Schedule entries close the range covered by this file. ScheduleResizeRows,
        /// ScheduleRotationOnSheet and ScheduleRowHeightInput are ordered by their letters "Res",
        /// "Rot" and "Row".
        /// </summary>
        public IForgeTypeId ScheduleBaseLevelOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleBaseLevelOffsetParam-1.0.0");
        public IForgeTypeId ScheduleBaseLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleBaseLevelParam-1.0.0");
        public IForgeTypeId ScheduleCategory => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleCategory-1.0.0");
        public IForgeTypeId ScheduleEmbeddedParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleEmbeddedParam-1.0.0");
        public IForgeTypeId ScheduleFieldsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleFieldsParam-1.0.0");
        public IForgeTypeId ScheduleFilterParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleFilterParam-1.0.0");
        public IForgeTypeId ScheduleFormatParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleFormatParam-1.0.0");
        public IForgeTypeId ScheduleGroupParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleGroupParam-1.0.0");
        public IForgeTypeId ScheduleLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleLevelParam-1.0.0");
        public IForgeTypeId ScheduleResizeRows => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleResizeRows-1.0.0");
        public IForgeTypeId ScheduleRotationOnSheet => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleRotationOnSheet-1.0.0");
        public IForgeTypeId ScheduleRowHeightInput => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleRowHeightInput-1.0.0");
        /// <summary>
        /// ScheduleSheetAppearanceParam is the last entry, and its name is the second half of the
        /// file name. Names that sort after it fall outside this file's range. Its string,
        /// "autodesk.revit.parameter:scheduleSheetAppearanceParam-1.0.0", follows the same prefix,
        /// first-letter and suffix rule as every property above.
        /// </summary>
        public IForgeTypeId ScheduleSheetAppearanceParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleSheetAppearanceParam-1.0.0");
    }
}
