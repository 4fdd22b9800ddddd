/*
 * Builds Revit parameter type identifiers from fixed strings. Each expression-bodied property
 * wraps a literal of the form autodesk.revit.parameter: + the property name with its first letter
 * lowercased + -1.0.0 in a new ForgeTypeIdWrapper and returns it as Common.IForgeTypeId. This part
 * of the partial class declares no field, so its properties share no state, need no call order and
 * each read stands alone. The alias on this line lets every interface reference below use the
 * short Common prefix.
 */
using Common = BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public partial class ParameterTypeIdWrapper : Common.IParameterTypeId
    {
        /// <summary>
        /// The constructor runs on every read, so two reads of DividedSurfaceRule2Suspension return
        /// two separate objects and a reference comparison between them is false. A caller that
        /// needs the id often can read it once and keep the result. Worked example: lower the first
        /// letter to get dividedSurfaceRule2Suspension, put autodesk.revit.parameter: in front and
        /// append -1.0.0.
        /// </summary>
        public Common.IForgeTypeId DividedSurfaceRule2Suspension => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceRule2Suspension-1.0.0");
        /// <summary>
        /// Returning a ForgeTypeIdWrapper as Common.IForgeTypeId compiles only because the wrapper
        /// implements that interface. C# allows no user-defined conversion to an interface type, so
        /// if the wrapper stopped implementing it, every property here would fail to compile.
        /// </summary>
        public Common.IForgeTypeId DividedSurfaceSurfaceArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceSurfaceArea-1.0.0");
        /// <summary>
        /// The -1.0.0 suffix is part of each literal and is the same on every member in this file.
        /// Nothing builds the version separately, so an identifier with another version would need
        /// that text written into its own literal.
        /// </summary>
        public Common.IForgeTypeId DividedSurfaceTileBorder => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceTileBorder-1.0.0");
        public Common.IForgeTypeId DividedSurfaceTotalEdgeLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceTotalEdgeLength-1.0.0");
        /// <summary>
        /// Members are in case-insensitive alphabetical order by name. Division follows the
        /// DividedSurface names because divide and divisi first differ at the fifth letter, where d
        /// comes before s. Keeping this order lets a maintainer find a name, or where to insert
        /// one, by scanning.
        /// </summary>
        public Common.IForgeTypeId DivisionPattern => new ForgeTypeIdWrapper("autodesk.revit.parameter:divisionPattern-1.0.0");
        public Common.IForgeTypeId DivisionProfileWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:divisionProfileWidth-1.0.0");
        public Common.IForgeTypeId DivisionRuleParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:divisionRuleParam-1.0.0");
        public Common.IForgeTypeId DivisionSketchCurveDivisionParamsOverrideParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:divisionSketchCurveDivisionParamsOverrideParam-1.0.0");
        /// <summary>
        /// Every letter after the first is copied as it stands, so
        /// DivisionSketchCurveExtentdToSilhParam maps to
        /// divisionSketchCurveExtentdToSilhParam-1.0.0. Renaming the property leaves the string
        /// unchanged, and editing the string leaves the name unchanged. Change both together to
        /// keep the name-to-string pairing that every member here follows.
        /// </summary>
        public Common.IForgeTypeId DivisionSketchCurveExtentdToSilhParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:divisionSketchCurveExtentdToSilhParam-1.0.0");
        /// <summary>
        /// DoorConstructionType comes before DoorCost because con sorts before cos, with n ahead of
        /// s.
        /// </summary>
        public Common.IForgeTypeId DoorConstructionType => new ForgeTypeIdWrapper("autodesk.revit.parameter:doorConstructionType-1.0.0");
        public Common.IForgeTypeId DoorCost => new ForgeTypeIdWrapper("autodesk.revit.parameter:doorCost-1.0.0");
        public Common.IForgeTypeId DoorEvacuationExitType => new ForgeTypeIdWrapper("autodesk.revit.parameter:doorEvacuationExitType-1.0.0");
        public Common.IForgeTypeId DoorFinish => new ForgeTypeIdWrapper("autodesk.revit.parameter:doorFinish-1.0.0");
        public Common.IForgeTypeId DoorFrameMaterial => new ForgeTypeIdWrapper("autodesk.revit.parameter:doorFrameMaterial-1.0.0");
        public Common.IForgeTypeId DoorFrameType => new ForgeTypeIdWrapper("autodesk.revit.parameter:doorFrameType-1.0.0");
        public Common.IForgeTypeId DoorNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:doorNumber-1.0.0");
        public Common.IForgeTypeId DoorOperationType => new ForgeTypeIdWrapper("autodesk.revit.parameter:doorOperationType-1.0.0");
        /// <summary>
        /// The Dpart block sorts after the Door block because p follows o as the second letter.
        /// Where one name begins another, the shorter name comes first, as with DpartBaseLevel
        /// before DpartBaseLevelByOriginal.
        /// </summary>
        public Common.IForgeTypeId DpartAreaComputed => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartAreaComputed-1.0.0");
        public Common.IForgeTypeId DpartBaseLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartBaseLevel-1.0.0");
        /// <summary>
        /// This is a separate identifier from DpartBaseLevel, with the string
        /// dpartBaseLevelByOriginal-1.0.0. A prefix test for dpartBaseLevel would match both
        /// strings, while a full-string comparison tells them apart.
        /// </summary>
        public Common.IForgeTypeId DpartBaseLevelByOriginal => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartBaseLevelByOriginal-1.0.0");
        public Common.IForgeTypeId DpartCanHostRebar => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartCanHostRebar-1.0.0");
        public Common.IForgeTypeId DpartExcluded => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartExcluded-1.0.0");
        public Common.IForgeTypeId DpartHeightComputed => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartHeightComputed-1.0.0");
        public Common.IForgeTypeId DpartLayerConstruction => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartLayerConstruction-1.0.0");
        public Common.IForgeTypeId DpartLayerFunction => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartLayerFunction-1.0.0");
        public Common.IForgeTypeId DpartLayerIndex => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartLayerIndex-1.0.0");
        public Common.IForgeTypeId DpartLayerWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartLayerWidth-1.0.0");
        public Common.IForgeTypeId DpartLengthComputed => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartLengthComputed-1.0.0");
        public Common.IForgeTypeId DpartMaterialByOriginal => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartMaterialByOriginal-1.0.0");
        public Common.IForgeTypeId DpartMaterialIdParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartMaterialIdParam-1.0.0");
        public Common.IForgeTypeId DpartOriginalCategory => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartOriginalCategory-1.0.0");
        public Common.IForgeTypeId DpartOriginalCategoryId => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartOriginalCategoryId-1.0.0");
        public Common.IForgeTypeId DpartOriginalFamily => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartOriginalFamily-1.0.0");
        public Common.IForgeTypeId DpartOriginalType => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartOriginalType-1.0.0");
        public Common.IForgeTypeId DpartPhaseCreatedByOriginal => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartPhaseCreatedByOriginal-1.0.0");
        public Common.IForgeTypeId DpartPhaseDemolishedByOriginal => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartPhaseDemolishedByOriginal-1.0.0");
        public Common.IForgeTypeId DpartShapeModified => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartShapeModified-1.0.0");
        /// <summary>
        /// The four Computed members (Area, Height, Length and Volume) are spread through the Dpart
        /// block by alphabetical order rather than grouped. To find them all, search for the
        /// Computed ending.
        /// </summary>
        public Common.IForgeTypeId DpartVolumeComputed => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartVolumeComputed-1.0.0");
        public Common.IForgeTypeId DrawForEachRun => new ForgeTypeIdWrapper("autodesk.revit.parameter:drawForEachRun-1.0.0");
        public Common.IForgeTypeId DuctRoughness => new ForgeTypeIdWrapper("autodesk.revit.parameter:ductRoughness-1.0.0");
        public Common.IForgeTypeId DuctTerminalEngagementLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:ductTerminalEngagementLength-1.0.0");
        public Common.IForgeTypeId EdgeLinework => new ForgeTypeIdWrapper("autodesk.revit.parameter:edgeLinework-1.0.0");
        public Common.IForgeTypeId EditedBy => new ForgeTypeIdWrapper("autodesk.revit.parameter:editedBy-1.0.0");
        /// <summary>
        /// Letters are copied as written here too, giving electicalEquipVoltage-1.0.0. A lookup by
        /// this string must use the same spelling.
        /// </summary>
        public Common.IForgeTypeId ElecticalEquipVoltage => new ForgeTypeIdWrapper("autodesk.revit.parameter:electicalEquipVoltage-1.0.0");
        public Common.IForgeTypeId ElecticalEquipWattage => new ForgeTypeIdWrapper("autodesk.revit.parameter:electicalEquipWattage-1.0.0");
        public Common.IForgeTypeId ElemCategoryParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemCategoryParam-1.0.0");
        /// <summary>
        /// ElemCategoryParamMt is ElemCategoryParam with Mt added, so it sorts directly after the
        /// shorter name and its string ends in elemCategoryParamMt-1.0.0.
        /// </summary>
        public Common.IForgeTypeId ElemCategoryParamMt => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemCategoryParamMt-1.0.0");
        public Common.IForgeTypeId ElemDeletableInFamily => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemDeletableInFamily-1.0.0");
        /// <summary>
        /// ElementIsCutting sits between ElemDeletableInFamily and ElemFamilyAndTypeParam because
        /// the order ignores case: elemd, eleme, elemf. An ordinal, case-sensitive sort would put
        /// uppercase F, I, P, R and T before lowercase e and move Element names below
        /// ElemTypeParam.
        /// </summary>
        public Common.IForgeTypeId ElementIsCutting => new ForgeTypeIdWrapper("autodesk.revit.parameter:elementIsCutting-1.0.0");
        public Common.IForgeTypeId ElementLockedParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:elementLockedParam-1.0.0");
        public Common.IForgeTypeId ElemFamilyAndTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemFamilyAndTypeParam-1.0.0");
        public Common.IForgeTypeId ElemFamilyParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemFamilyParam-1.0.0");
        public Common.IForgeTypeId ElemIsReference => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemIsReference-1.0.0");
        public Common.IForgeTypeId ElemPartitionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemPartitionParam-1.0.0");
        public Common.IForgeTypeId ElemReferenceName => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemReferenceName-1.0.0");
        /// <summary>
        /// Digits and inner capitals pass through unchanged. ElemReferenceName2dXz becomes
        /// elemReferenceName2dXz-1.0.0, with only the leading E lowered.
        /// </summary>
        public Common.IForgeTypeId ElemReferenceName2dXz => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemReferenceName2dXz-1.0.0");
        public Common.IForgeTypeId ElemRoomId => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemRoomId-1.0.0");
        public Common.IForgeTypeId ElemRoomName => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemRoomName-1.0.0");
        public Common.IForgeTypeId ElemRoomNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemRoomNumber-1.0.0");
        public Common.IForgeTypeId ElemTypeLabel => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemTypeLabel-1.0.0");
        public Common.IForgeTypeId ElemTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemTypeParam-1.0.0");
        /// <summary>
        /// The Elev block follows the Elem block because v comes after m as the fourth letter.
        /// ElevArrowAngle and ElevArrowFilled then come before ElevAssocDatum because ar sorts
        /// before as.
        /// </summary>
        public Common.IForgeTypeId ElevArrowAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:elevArrowAngle-1.0.0");
        public Common.IForgeTypeId ElevArrowFilled => new ForgeTypeIdWrapper("autodesk.revit.parameter:elevArrowFilled-1.0.0");
        public Common.IForgeTypeId ElevAssocDatum => new ForgeTypeIdWrapper("autodesk.revit.parameter:elevAssocDatum-1.0.0");
        /// <summary>
        /// ElevatnTag sorts on the lowercase a after Elev, and elevat follows elevas, so it lands
        /// between ElevAssocDatum and ElevReferenceLabelPos. Its string is elevatnTag-1.0.0.
        /// </summary>
        public Common.IForgeTypeId ElevatnTag => new ForgeTypeIdWrapper("autodesk.revit.parameter:elevatnTag-1.0.0");
        public Common.IForgeTypeId ElevReferenceLabelPos => new ForgeTypeIdWrapper("autodesk.revit.parameter:elevReferenceLabelPos-1.0.0");
        public Common.IForgeTypeId ElevShape => new ForgeTypeIdWrapper("autodesk.revit.parameter:elevShape-1.0.0");
        public Common.IForgeTypeId ElevShowViewName => new ForgeTypeIdWrapper("autodesk.revit.parameter:elevShowViewName-1.0.0");
        public Common.IForgeTypeId ElevSymbolId => new ForgeTypeIdWrapper("autodesk.revit.parameter:elevSymbolId-1.0.0");
        public Common.IForgeTypeId ElevTextPos => new ForgeTypeIdWrapper("autodesk.revit.parameter:elevTextPos-1.0.0");
        public Common.IForgeTypeId ElevViewNamePos => new ForgeTypeIdWrapper("autodesk.revit.parameter:elevViewNamePos-1.0.0");
        public Common.IForgeTypeId ElevWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:elevWidth-1.0.0");
        public Common.IForgeTypeId EllipseFocusMrkVisible => new ForgeTypeIdWrapper("autodesk.revit.parameter:ellipseFocusMrkVisible-1.0.0");
        /// <summary>
        /// EllipseXParam and EllipseYParam differ in a single capital letter. The string keeps that
        /// letter, so ellipseXParam-1.0.0 and ellipseYParam-1.0.0 are distinct identifiers.
        /// </summary>
        public Common.IForgeTypeId EllipseXParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:ellipseXParam-1.0.0");
        public Common.IForgeTypeId EllipseYParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:ellipseYParam-1.0.0");
        public Common.IForgeTypeId EndExtension => new ForgeTypeIdWrapper("autodesk.revit.parameter:endExtension-1.0.0");
        public Common.IForgeTypeId EndJoinCutback => new ForgeTypeIdWrapper("autodesk.revit.parameter:endJoinCutback-1.0.0");
        public Common.IForgeTypeId EndTreatment => new ForgeTypeIdWrapper("autodesk.revit.parameter:endTreatment-1.0.0");
        /// <summary>
        /// Alphabetical order puts the justification and offset for each axis side by side:
        /// EndYJustification, EndYOffsetValue, then the same two for Z. This follows from Y
        /// preceding Z and J preceding O.
        /// </summary>
        public Common.IForgeTypeId EndYJustification => new ForgeTypeIdWrapper("autodesk.revit.parameter:endYJustification-1.0.0");
        public Common.IForgeTypeId EndYOffsetValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:endYOffsetValue-1.0.0");
        public Common.IForgeTypeId EndZJustification => new ForgeTypeIdWrapper("autodesk.revit.parameter:endZJustification-1.0.0");
        public Common.IForgeTypeId EndZOffsetValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:endZOffsetValue-1.0.0");
        /// <summary>
        /// The twenty-one EnergyAnalysis members, from here through
        /// EnergyAnalysisVerticalVoidThreshold, repeat the full prefix in both name and string. For
        /// example, EnergyAnalysisHvacSystem gives energyAnalysisHvacSystem-1.0.0. Each is an
        /// independent property of the same shape.
        /// </summary>
        public Common.IForgeTypeId EnergyAnalysisAdvancedOptions => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisAdvancedOptions-1.0.0");
        public Common.IForgeTypeId EnergyAnalysisBuildingOperatingSchedule => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisBuildingOperatingSchedule-1.0.0");
        public Common.IForgeTypeId EnergyAnalysisConceptualConstruction => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisConceptualConstruction-1.0.0");
        public Common.IForgeTypeId EnergyAnalysisCreateAnalyticalModel => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisCreateAnalyticalModel-1.0.0");
        public Common.IForgeTypeId EnergyAnalysisCurrentViewOnly => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisCurrentViewOnly-1.0.0");
        public Common.IForgeTypeId EnergyAnalysisGlazingIsShaded => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisGlazingIsShaded-1.0.0");
        public Common.IForgeTypeId EnergyAnalysisHorizontalVoidThreshold => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisHorizontalVoidThreshold-1.0.0");
        public Common.IForgeTypeId EnergyAnalysisHvacSystem => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisHvacSystem-1.0.0");
        /// <summary>
        /// Words that run together in lowercase, such as Masszone and Coreoffset, stay that way in
        /// energyAnalysisMasszoneCoreoffset-1.0.0. The text is a fixed literal, so no word
        /// splitting or case change happens.
        /// </summary>
        public Common.IForgeTypeId EnergyAnalysisMasszoneCoreoffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisMasszoneCoreoffset-1.0.0");
        public Common.IForgeTypeId EnergyAnalysisMasszoneDivideperimeter => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisMasszoneDivideperimeter-1.0.0");
        public Common.IForgeTypeId EnergyAnalysisMasszoneUseenergydatasettings => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisMasszoneUseenergydatasettings-1.0.0");
        /// <summary>
        /// Compared without case, the three masszone names come before masszoning because e
        /// precedes i. That is why EnergyAnalysisMassZoning follows
        /// EnergyAnalysisMasszoneUseenergydatasettings despite its capital Z.
        /// </summary>
        public Common.IForgeTypeId EnergyAnalysisMassZoning => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisMassZoning-1.0.0");
        public Common.IForgeTypeId EnergyAnalysisOutdoorAirInformationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisOutdoorAirInformationParam-1.0.0");
        public Common.IForgeTypeId EnergyAnalysisPercentageGlazing => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisPercentageGlazing-1.0.0");
        public Common.IForgeTypeId EnergyAnalysisPercentageSkylights => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisPercentageSkylights-1.0.0");
        public Common.IForgeTypeId EnergyAnalysisProjectPhase => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisProjectPhase-1.0.0");
        public Common.IForgeTypeId EnergyAnalysisShadeDepth => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisShadeDepth-1.0.0");
        public Common.IForgeTypeId EnergyAnalysisSillHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisSillHeight-1.0.0");
        public Common.IForgeTypeId EnergyAnalysisSkylightWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisSkylightWidth-1.0.0");
        public Common.IForgeTypeId EnergyAnalysisSpaceBoundingParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisSpaceBoundingParam-1.0.0");
        public Common.IForgeTypeId EnergyAnalysisVerticalVoidThreshold => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisVerticalVoidThreshold-1.0.0");
        /// <summary>
        /// The Equality members follow the EnergyAnalysis ones because en sorts before eq.
        /// </summary>
        public Common.IForgeTypeId EqualityFormula => new ForgeTypeIdWrapper("autodesk.revit.parameter:equalityFormula-1.0.0");
        public Common.IForgeTypeId EqualityTextForAngularDim => new ForgeTypeIdWrapper("autodesk.revit.parameter:equalityTextForAngularDim-1.0.0");
        public Common.IForgeTypeId EqualityTextForContinuousLinearDim => new ForgeTypeIdWrapper("autodesk.revit.parameter:equalityTextForContinuousLinearDim-1.0.0");
        public Common.IForgeTypeId EqualityWitnessDisplay => new ForgeTypeIdWrapper("autodesk.revit.parameter:equalityWitnessDisplay-1.0.0");
        public Common.IForgeTypeId ExchangeEntityId => new ForgeTypeIdWrapper("autodesk.revit.parameter:exchangeEntityId-1.0.0");
        /// <summary>
        /// ExchangeId comes after ExchangeEntityId because the order compares letter by letter
        /// rather than by length. After exchange, the e of Entity sorts before the i of Id.
        /// </summary>
        public Common.IForgeTypeId ExchangeId => new ForgeTypeIdWrapper("autodesk.revit.parameter:exchangeId-1.0.0");
        public Common.IForgeTypeId ExtrusionAutoParams => new ForgeTypeIdWrapper("autodesk.revit.parameter:extrusionAutoParams-1.0.0");
        /// <summary>
        /// ExtrusionEndParam, ExtrusionLength and ExtrusionStartParam are three separate
        /// identifiers. Nothing in this class links them or checks them against one another; each
        /// property only names its parameter.
        /// </summary>
        public Common.IForgeTypeId ExtrusionEndParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:extrusionEndParam-1.0.0");
        public Common.IForgeTypeId ExtrusionLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:extrusionLength-1.0.0");
        public Common.IForgeTypeId ExtrusionStartParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:extrusionStartParam-1.0.0");
        /// <summary>
        /// Fabrication members close the file, thirty-three in all. Here IncludeInsulationOfPart
        /// comes before OfPart because i sorts ahead of o.
        /// </summary>
        public Common.IForgeTypeId FabricationBottomElevationIncludeInsulationOfPart => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationBottomElevationIncludeInsulationOfPart-1.0.0");
        public Common.IForgeTypeId FabricationBottomElevationOfPart => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationBottomElevationOfPart-1.0.0");
        public Common.IForgeTypeId FabricationBottomOfPart => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationBottomOfPart-1.0.0");
        public Common.IForgeTypeId FabricationBranchSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationBranchSize-1.0.0");
        public Common.IForgeTypeId FabricationChangeServiceParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationChangeServiceParam-1.0.0");
        /// <summary>
        /// This is a different entry from FabricationPartDoublewallMaterial further down. The Part
        /// infix changes that string to fabricationPartDoublewallMaterial-1.0.0 and puts it in the
        /// FabricationPart run after FabricationOffsetParam.
        /// </summary>
        public Common.IForgeTypeId FabricationDoublewallMaterialAbbreviation => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationDoublewallMaterialAbbreviation-1.0.0");
        public Common.IForgeTypeId FabricationDuctworkStiffenerSpec => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationDuctworkStiffenerSpec-1.0.0");
        public Common.IForgeTypeId FabricationEndOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationEndOffsetParam-1.0.0");
        public Common.IForgeTypeId FabricationEndSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationEndSize-1.0.0");
        public Common.IForgeTypeId FabricationFittingDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationFittingDescription-1.0.0");
        public Common.IForgeTypeId FabricationInsulationAbbreviation => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationInsulationAbbreviation-1.0.0");
        public Common.IForgeTypeId FabricationInsulationMaterialFinish => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationInsulationMaterialFinish-1.0.0");
        public Common.IForgeTypeId FabricationInsulationSpec => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationInsulationSpec-1.0.0");
        public Common.IForgeTypeId FabricationInsulationSpecificationAbbreviation => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationInsulationSpecificationAbbreviation-1.0.0");
        public Common.IForgeTypeId FabricationLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationLevelParam-1.0.0");
        public Common.IForgeTypeId FabricationMaterialAbbreviation => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationMaterialAbbreviation-1.0.0");
        public Common.IForgeTypeId FabricationOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationOffsetParam-1.0.0");
        /// <summary>
        /// From FabricationPartAlias to the end of the file, all sixteen members carry the
        /// FabricationPart prefix.
        /// </summary>
        public Common.IForgeTypeId FabricationPartAlias => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartAlias-1.0.0");
        public Common.IForgeTypeId FabricationPartAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartAngle-1.0.0");
        public Common.IForgeTypeId FabricationPartAngleOption => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartAngleOption-1.0.0");
        public Common.IForgeTypeId FabricationPartBoughtOut => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartBoughtOut-1.0.0");
        public Common.IForgeTypeId FabricationPartCutType => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartCutType-1.0.0");
        public Common.IForgeTypeId FabricationPartDepthIn => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartDepthIn-1.0.0");
        /// <summary>
        /// Five names have an Option twin: Angle, DepthIn, DepthOut, DiameterIn and DiameterOut.
        /// Each twin, such as fabricationPartDepthInOption-1.0.0, is its own identifier and sorts
        /// right after its base name.
        /// </summary>
        public Common.IForgeTypeId FabricationPartDepthInOption => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartDepthInOption-1.0.0");
        public Common.IForgeTypeId FabricationPartDepthOut => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartDepthOut-1.0.0");
        public Common.IForgeTypeId FabricationPartDepthOutOption => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartDepthOutOption-1.0.0");
        public Common.IForgeTypeId FabricationPartDiameterIn => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartDiameterIn-1.0.0");
        public Common.IForgeTypeId FabricationPartDiameterInOption => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartDiameterInOption-1.0.0");
        public Common.IForgeTypeId FabricationPartDiameterOut => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartDiameterOut-1.0.0");
        public Common.IForgeTypeId FabricationPartDiameterOutOption => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartDiameterOutOption-1.0.0");
        public Common.IForgeTypeId FabricationPartDoublewallMaterial => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartDoublewallMaterial-1.0.0");
        public Common.IForgeTypeId FabricationPartDoublewallMaterialArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartDoublewallMaterialArea-1.0.0");
        /// <summary>
        /// This last property shares its name with the second half of the file name, just as
        /// DividedSurfaceRule2Suspension, the first property, matches the first half. Its string,
        /// fabricationPartDoublewallMaterialThickness-1.0.0, is built the same way as every other
        /// member.
        /// </summary>
        public Common.IForgeTypeId FabricationPartDoublewallMaterialThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartDoublewallMaterialThickness-1.0.0");
    }
}
