/*
 * Exposes Revit parameter identifiers as read-only properties on ParameterTypeIdWrapper, each
 * returning a ForgeTypeIdWrapper built from a fixed string literal. No property has a backing
 * field, so the class holds no state here, and every read constructs a new wrapper around a string
 * of the form autodesk.revit.parameter:<key>-1.0.0. Each key is the property name with only its
 * first letter lowercased. The members run in case-insensitive alphabetical order from
 * IfcProjectGuid to LoadCaseSubcategory. Callers see the results only through the
 * RevitCommon.IForgeTypeId interface, and the class is declared partial under the
 * RevitCommon.IParameterTypeId contract.
 */
using Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    public partial class ParameterTypeIdWrapper : RevitCommon.IParameterTypeId
    {
        /// <summary>
        /// The expression-bodied getter runs on every access, so reading IfcProjectGuid twice
        /// yields two distinct ForgeTypeIdWrapper objects. Comparing them by reference reports them
        /// unequal, so any match must rely on whatever equality the wrapper or IForgeTypeId
        /// defines. A caller that needs one shared instance has to keep its own copy.
        /// </summary>
        public RevitCommon.IForgeTypeId IfcProjectGuid => new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcProjectGuid-1.0.0");

        public RevitCommon.IForgeTypeId IfcSiteGuid => new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcSiteGuid-1.0.0");

        public RevitCommon.IForgeTypeId IfcTypeGuid => new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcTypeGuid-1.0.0");

        /// <summary>
        /// The literal and the property name are written out separately and nothing links them, so
        /// the compiler cannot catch a typo in the string. Renaming the property does not change
        /// the identifier, and editing the literal does not change the property name. Both have to
        /// be kept in step by hand, following the lowercase-first-letter rule.
        /// </summary>
        public RevitCommon.IForgeTypeId ImportAdtComponentsDesc => new ForgeTypeIdWrapper("autodesk.revit.parameter:importAdtComponentsDesc-1.0.0");

        public RevitCommon.IForgeTypeId ImportAdtEntityHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:importAdtEntityHeight-1.0.0");

        public RevitCommon.IForgeTypeId ImportAdtEntityLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:importAdtEntityLength-1.0.0");

        public RevitCommon.IForgeTypeId ImportAdtEntityRoll => new ForgeTypeIdWrapper("autodesk.revit.parameter:importAdtEntityRoll-1.0.0");

        public RevitCommon.IForgeTypeId ImportAdtEntityStructType => new ForgeTypeIdWrapper("autodesk.revit.parameter:importAdtEntityStructType-1.0.0");

        public RevitCommon.IForgeTypeId ImportAdtEntityStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:importAdtEntityStyle-1.0.0");

        public RevitCommon.IForgeTypeId ImportAdtEntityThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:importAdtEntityThickness-1.0.0");

        public RevitCommon.IForgeTypeId ImportAdtEntityType => new ForgeTypeIdWrapper("autodesk.revit.parameter:importAdtEntityType-1.0.0");

        public RevitCommon.IForgeTypeId ImportAdtEntityWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:importAdtEntityWidth-1.0.0");

        /// <summary>
        /// No field is read or written by any of these getters, so the order in which callers touch
        /// the properties has no effect on the results. Each property's value depends only on its
        /// own literal.
        /// </summary>
        public RevitCommon.IForgeTypeId ImportBackground => new ForgeTypeIdWrapper("autodesk.revit.parameter:importBackground-1.0.0");

        /// <summary>
        /// ImportBaseLevel and ImportBaseLevelOffset sit next to each other because a name that is
        /// a prefix of another sorts first. The shorter key "importBaseLevel" is passed to its own
        /// constructor as a complete, separate literal.
        /// </summary>
        public RevitCommon.IForgeTypeId ImportBaseLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:importBaseLevel-1.0.0");

        public RevitCommon.IForgeTypeId ImportBaseLevelOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:importBaseLevelOffset-1.0.0");

        public RevitCommon.IForgeTypeId ImportDisplayUnits => new ForgeTypeIdWrapper("autodesk.revit.parameter:importDisplayUnits-1.0.0");

        public RevitCommon.IForgeTypeId ImportInstanceCuttingInView => new ForgeTypeIdWrapper("autodesk.revit.parameter:importInstanceCuttingInView-1.0.0");

        public RevitCommon.IForgeTypeId ImportInstanceScale => new ForgeTypeIdWrapper("autodesk.revit.parameter:importInstanceScale-1.0.0");

        public RevitCommon.IForgeTypeId ImportScale => new ForgeTypeIdWrapper("autodesk.revit.parameter:importScale-1.0.0");

        public RevitCommon.IForgeTypeId ImportSymbolName => new ForgeTypeIdWrapper("autodesk.revit.parameter:importSymbolName-1.0.0");

        /// <summary>
        /// The whole property name becomes the key, however long it is, and no part of it is
        /// shortened. For example, InfrastructureAlignmentDisplayedEndStation maps to
        /// "infrastructureAlignmentDisplayedEndStation". Only the first character changes case.
        /// </summary>
        public RevitCommon.IForgeTypeId InfrastructureAlignmentDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:infrastructureAlignmentDescription-1.0.0");

        public RevitCommon.IForgeTypeId InfrastructureAlignmentDisplayedEndStation => new ForgeTypeIdWrapper("autodesk.revit.parameter:infrastructureAlignmentDisplayedEndStation-1.0.0");

        public RevitCommon.IForgeTypeId InfrastructureAlignmentDisplayedStartStation => new ForgeTypeIdWrapper("autodesk.revit.parameter:infrastructureAlignmentDisplayedStartStation-1.0.0");

        public RevitCommon.IForgeTypeId InfrastructureAlignmentName => new ForgeTypeIdWrapper("autodesk.revit.parameter:infrastructureAlignmentName-1.0.0");

        public RevitCommon.IForgeTypeId InsertOrientation => new ForgeTypeIdWrapper("autodesk.revit.parameter:insertOrientation-1.0.0");

        /// <summary>
        /// Suffixes such as Param stay in the key exactly as they appear in the property name.
        /// InstanceElevationParam therefore maps to "instanceElevationParam-1.0.0", not to a
        /// shortened form.
        /// </summary>
        public RevitCommon.IForgeTypeId InstanceElevationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceElevationParam-1.0.0");

        public RevitCommon.IForgeTypeId InstanceFreeHostOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceFreeHostOffsetParam-1.0.0");

        public RevitCommon.IForgeTypeId InstanceFreeHostParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceFreeHostParam-1.0.0");

        public RevitCommon.IForgeTypeId InstanceHeadHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceHeadHeightParam-1.0.0");

        public RevitCommon.IForgeTypeId InstanceLengthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceLengthParam-1.0.0");

        /// <summary>
        /// The order here is case-insensitive rather than ordinal. After the shared "InstanceMove",
        /// the next letters are B, s and T. Compared without case, b &lt; s &lt; t, so
        /// InstanceMoveBaseWithGrids comes before InstanceMovesWithGridParam, which comes before
        /// InstanceMoveTopWithGrids. An ordinal sort would put the lowercase s last, so new members
        /// should follow the case-insensitive rule to keep the block consistent.
        /// </summary>
        public RevitCommon.IForgeTypeId InstanceMoveBaseWithGrids => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceMoveBaseWithGrids-1.0.0");

        public RevitCommon.IForgeTypeId InstanceMovesWithGridParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceMovesWithGridParam-1.0.0");

        public RevitCommon.IForgeTypeId InstanceMoveTopWithGrids => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceMoveTopWithGrids-1.0.0");

        public RevitCommon.IForgeTypeId InstanceOffsetPosParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceOffsetPosParam-1.0.0");

        public RevitCommon.IForgeTypeId InstanceReferenceLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceReferenceLevelParam-1.0.0");

        public RevitCommon.IForgeTypeId InstanceScheduleOnlyLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceScheduleOnlyLevelParam-1.0.0");

        public RevitCommon.IForgeTypeId InstanceSillHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceSillHeightParam-1.0.0");

        public RevitCommon.IForgeTypeId InstanceStructUsageParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceStructUsageParam-1.0.0");

        /// <summary>
        /// InsulationScale and InsulationWidth follow the same pattern: a getter with no arguments
        /// passing one literal to the ForgeTypeIdWrapper constructor. The constructor is always
        /// given a non-null, non-empty string here.
        /// </summary>
        public RevitCommon.IForgeTypeId InsulationScale => new ForgeTypeIdWrapper("autodesk.revit.parameter:insulationScale-1.0.0");

        public RevitCommon.IForgeTypeId InsulationWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:insulationWidth-1.0.0");

        public RevitCommon.IForgeTypeId InteriorTickDisplay => new ForgeTypeIdWrapper("autodesk.revit.parameter:interiorTickDisplay-1.0.0");

        public RevitCommon.IForgeTypeId IsVisibleParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:isVisibleParam-1.0.0");

        public RevitCommon.IForgeTypeId JoinStrengthOrder => new ForgeTypeIdWrapper("autodesk.revit.parameter:joinStrengthOrder-1.0.0");

        /// <summary>
        /// The JoistSystem properties share a prefix and are ordered by the letters that follow it.
        /// For example, ClearSpacing sorts before ElemTag, and NewBeamTypeNoFamNameParam sorts
        /// before NewBeamTypeParam because N &lt; P.
        /// </summary>
        public RevitCommon.IForgeTypeId JoistSystemClearSpacingParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:joistSystemClearSpacingParam-1.0.0");

        public RevitCommon.IForgeTypeId JoistSystemElemTagNewMembersView => new ForgeTypeIdWrapper("autodesk.revit.parameter:joistSystemElemTagNewMembersView-1.0.0");

        public RevitCommon.IForgeTypeId JoistSystemFixedSpacingParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:joistSystemFixedSpacingParam-1.0.0");

        public RevitCommon.IForgeTypeId JoistSystemJustificationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:joistSystemJustificationParam-1.0.0");

        public RevitCommon.IForgeTypeId JoistSystemLayoutRuleParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:joistSystemLayoutRuleParam-1.0.0");

        public RevitCommon.IForgeTypeId JoistSystemMaximumSpacingParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:joistSystemMaximumSpacingParam-1.0.0");

        public RevitCommon.IForgeTypeId JoistSystemNewBeamTypeNoFamNameParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:joistSystemNewBeamTypeNoFamNameParam-1.0.0");

        public RevitCommon.IForgeTypeId JoistSystemNewBeamTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:joistSystemNewBeamTypeParam-1.0.0");

        public RevitCommon.IForgeTypeId JoistSystemNumBeamsSameType => new ForgeTypeIdWrapper("autodesk.revit.parameter:joistSystemNumBeamsSameType-1.0.0");

        public RevitCommon.IForgeTypeId JoistSystemNumberOfLinesParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:joistSystemNumberOfLinesParam-1.0.0");

        public RevitCommon.IForgeTypeId JoistSystemSpacingParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:joistSystemSpacingParam-1.0.0");

        /// <summary>
        /// Within the Key group, KeynoteText comes before KeySourceParam because, after "Key", n
        /// sorts before s. KeyValue comes last because v follows s.
        /// </summary>
        public RevitCommon.IForgeTypeId KeepReadable => new ForgeTypeIdWrapper("autodesk.revit.parameter:keepReadable-1.0.0");

        public RevitCommon.IForgeTypeId KeynoteNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:keynoteNumber-1.0.0");

        public RevitCommon.IForgeTypeId KeynoteParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:keynoteParam-1.0.0");

        public RevitCommon.IForgeTypeId KeynoteText => new ForgeTypeIdWrapper("autodesk.revit.parameter:keynoteText-1.0.0");

        public RevitCommon.IForgeTypeId KeySourceParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:keySourceParam-1.0.0");

        public RevitCommon.IForgeTypeId KeyValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:keyValue-1.0.0");

        /// <summary>
        /// Each LayerElem property maps to a key starting with "layerElem", with the rest of the
        /// name unchanged. For example, LayerElemIsStructuralMaterial maps to
        /// "layerElemIsStructuralMaterial-1.0.0".
        /// </summary>
        public RevitCommon.IForgeTypeId LayerElemAreaComputed => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemAreaComputed-1.0.0");

        public RevitCommon.IForgeTypeId LayerElemBaseConstraint => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemBaseConstraint-1.0.0");

        public RevitCommon.IForgeTypeId LayerElemBaseExtensionDis => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemBaseExtensionDis-1.0.0");

        public RevitCommon.IForgeTypeId LayerElemCompoundElemFamily => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemCompoundElemFamily-1.0.0");

        public RevitCommon.IForgeTypeId LayerElemCompoundElemType => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemCompoundElemType-1.0.0");

        public RevitCommon.IForgeTypeId LayerElemFunction => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemFunction-1.0.0");

        public RevitCommon.IForgeTypeId LayerElemIsCoreLayer => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemIsCoreLayer-1.0.0");

        public RevitCommon.IForgeTypeId LayerElemIsStructuralMaterial => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemIsStructuralMaterial-1.0.0");

        public RevitCommon.IForgeTypeId LayerElemIsVariable => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemIsVariable-1.0.0");

        public RevitCommon.IForgeTypeId LayerElemMaterials => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemMaterials-1.0.0");

        public RevitCommon.IForgeTypeId LayerElemOffsetFromHost => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemOffsetFromHost-1.0.0");

        public RevitCommon.IForgeTypeId LayerElemScheduleFamily => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemScheduleFamily-1.0.0");

        public RevitCommon.IForgeTypeId LayerElemThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemThickness-1.0.0");

        public RevitCommon.IForgeTypeId LayerElemTopConstraint => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemTopConstraint-1.0.0");

        public RevitCommon.IForgeTypeId LayerElemTopExtensionDis => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemTopExtensionDis-1.0.0");

        public RevitCommon.IForgeTypeId LayerElemVolumeComputed => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemVolumeComputed-1.0.0");

        /// <summary>
        /// The LayerType properties follow all the LayerElem ones because, after "Layer", E sorts
        /// before T when case is ignored.
        /// </summary>
        public RevitCommon.IForgeTypeId LayerTypeMaterials => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerTypeMaterials-1.0.0");

        public RevitCommon.IForgeTypeId LayerTypeThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerTypeThickness-1.0.0");

        /// <summary>
        /// Only the first character is lowercased, and the other letters keep their case as
        /// written. LayoutnodeCurvetypeParam therefore maps to "layoutnodeCurvetypeParam", with its
        /// inner lowercase n and t left as they are.
        /// </summary>
        public RevitCommon.IForgeTypeId LayoutnodeCurvetypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:layoutnodeCurvetypeParam-1.0.0");

        /// <summary>
        /// LeaderArrowhead comes before LeaderArrowWidth because, after "LeaderArrow", h sorts
        /// before W when case is ignored. Both keep their own spelling in the literal, including
        /// the lowercase h in "leaderArrowhead".
        /// </summary>
        public RevitCommon.IForgeTypeId LeaderArrowhead => new ForgeTypeIdWrapper("autodesk.revit.parameter:leaderArrowhead-1.0.0");

        public RevitCommon.IForgeTypeId LeaderArrowWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:leaderArrowWidth-1.0.0");

        public RevitCommon.IForgeTypeId LeaderLeftAttachment => new ForgeTypeIdWrapper("autodesk.revit.parameter:leaderLeftAttachment-1.0.0");

        public RevitCommon.IForgeTypeId LeaderLine => new ForgeTypeIdWrapper("autodesk.revit.parameter:leaderLine-1.0.0");

        public RevitCommon.IForgeTypeId LeaderOffsetSheet => new ForgeTypeIdWrapper("autodesk.revit.parameter:leaderOffsetSheet-1.0.0");

        public RevitCommon.IForgeTypeId LeaderRightAttachment => new ForgeTypeIdWrapper("autodesk.revit.parameter:leaderRightAttachment-1.0.0");

        public RevitCommon.IForgeTypeId LegendComponent => new ForgeTypeIdWrapper("autodesk.revit.parameter:legendComponent-1.0.0");

        public RevitCommon.IForgeTypeId LegendComponentDetailLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:legendComponentDetailLevel-1.0.0");

        public RevitCommon.IForgeTypeId LegendComponentLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:legendComponentLength-1.0.0");

        public RevitCommon.IForgeTypeId LegendComponentView => new ForgeTypeIdWrapper("autodesk.revit.parameter:legendComponentView-1.0.0");

        /// <summary>
        /// The LevelAttr, LevelData, LevelElev and LevelHeadTag blocks are ordered by the letter
        /// that follows "Level" (A, D, E, H, I, N, P, R, U). Each property still returns its own
        /// new wrapper on every read.
        /// </summary>
        public RevitCommon.IForgeTypeId LevelAttrRoomComputationAutomatic => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelAttrRoomComputationAutomatic-1.0.0");

        public RevitCommon.IForgeTypeId LevelAttrRoomComputationHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelAttrRoomComputationHeight-1.0.0");

        public RevitCommon.IForgeTypeId LevelDataFloorArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelDataFloorArea-1.0.0");

        public RevitCommon.IForgeTypeId LevelDataFloorPerimeter => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelDataFloorPerimeter-1.0.0");

        public RevitCommon.IForgeTypeId LevelDataMassFamilyAndTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelDataMassFamilyAndTypeParam-1.0.0");

        public RevitCommon.IForgeTypeId LevelDataMassFamilyParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelDataMassFamilyParam-1.0.0");

        public RevitCommon.IForgeTypeId LevelDataMassInstanceComments => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelDataMassInstanceComments-1.0.0");

        public RevitCommon.IForgeTypeId LevelDataMassTypeComments => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelDataMassTypeComments-1.0.0");

        public RevitCommon.IForgeTypeId LevelDataMassTypeDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelDataMassTypeDescription-1.0.0");

        public RevitCommon.IForgeTypeId LevelDataMassTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelDataMassTypeParam-1.0.0");

        public RevitCommon.IForgeTypeId LevelDataOwningLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelDataOwningLevel-1.0.0");

        public RevitCommon.IForgeTypeId LevelDataSpaceUsage => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelDataSpaceUsage-1.0.0");

        public RevitCommon.IForgeTypeId LevelDataSurfaceArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelDataSurfaceArea-1.0.0");

        public RevitCommon.IForgeTypeId LevelDataVolume => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelDataVolume-1.0.0");

        /// <summary>
        /// LevelElev maps to "levelElev-1.0.0". Like every other literal in this class, it carries
        /// the "-1.0.0" suffix, so the suffix is not derived from the property name.
        /// </summary>
        public RevitCommon.IForgeTypeId LevelElev => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelElev-1.0.0");

        public RevitCommon.IForgeTypeId LevelHeadTag => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelHeadTag-1.0.0");

        public RevitCommon.IForgeTypeId LevelIsBuildingStory => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelIsBuildingStory-1.0.0");

        public RevitCommon.IForgeTypeId LevelIsGroundPlane => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelIsGroundPlane-1.0.0");

        public RevitCommon.IForgeTypeId LevelIsStructural => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelIsStructural-1.0.0");

        public RevitCommon.IForgeTypeId LevelName => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelName-1.0.0");

        public RevitCommon.IForgeTypeId LevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelParam-1.0.0");

        public RevitCommon.IForgeTypeId LevelRelativeBaseType => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelRelativeBaseType-1.0.0");

        public RevitCommon.IForgeTypeId LevelRoomComputationHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelRoomComputationHeight-1.0.0");

        public RevitCommon.IForgeTypeId LevelUpToLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelUpToLevel-1.0.0");

        public RevitCommon.IForgeTypeId LightingFixtureLamp => new ForgeTypeIdWrapper("autodesk.revit.parameter:lightingFixtureLamp-1.0.0");

        public RevitCommon.IForgeTypeId LightingFixtureLightEmitter => new ForgeTypeIdWrapper("autodesk.revit.parameter:lightingFixtureLightEmitter-1.0.0");

        public RevitCommon.IForgeTypeId LightingFixtureWattage => new ForgeTypeIdWrapper("autodesk.revit.parameter:lightingFixtureWattage-1.0.0");

        /// <summary>
        /// LinearDimType and LinearFramingLength sort before LineColor because, after "Line", a
        /// sorts before C when case is ignored.
        /// </summary>
        public RevitCommon.IForgeTypeId LinearDimType => new ForgeTypeIdWrapper("autodesk.revit.parameter:linearDimType-1.0.0");

        public RevitCommon.IForgeTypeId LinearFramingLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:linearFramingLength-1.0.0");

        public RevitCommon.IForgeTypeId LineColor => new ForgeTypeIdWrapper("autodesk.revit.parameter:lineColor-1.0.0");

        public RevitCommon.IForgeTypeId LinePattern => new ForgeTypeIdWrapper("autodesk.revit.parameter:linePattern-1.0.0");

        public RevitCommon.IForgeTypeId LinePen => new ForgeTypeIdWrapper("autodesk.revit.parameter:linePen-1.0.0");

        public RevitCommon.IForgeTypeId LineShapeAtCorner => new ForgeTypeIdWrapper("autodesk.revit.parameter:lineShapeAtCorner-1.0.0");

        /// <summary>
        /// Digits inside a name are kept in the key unchanged. LoadAllNon0Loads maps to
        /// "loadAllNon0Loads-1.0.0", with the zero left in place.
        /// </summary>
        public RevitCommon.IForgeTypeId LoadAllNon0Loads => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAllNon0Loads-1.0.0");

        public RevitCommon.IForgeTypeId LoadAreaArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAreaArea-1.0.0");

        /// <summary>
        /// The nine LoadAreaForce properties run F, then x, y, z, then 1, 2, 3. For example,
        /// LoadAreaForceFy2 is the fifth of the nine. The trailing digit is part of the key, as in
        /// "loadAreaForceFy2".
        /// </summary>
        public RevitCommon.IForgeTypeId LoadAreaForceFx1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAreaForceFx1-1.0.0");

        public RevitCommon.IForgeTypeId LoadAreaForceFx2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAreaForceFx2-1.0.0");

        public RevitCommon.IForgeTypeId LoadAreaForceFx3 => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAreaForceFx3-1.0.0");

        public RevitCommon.IForgeTypeId LoadAreaForceFy1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAreaForceFy1-1.0.0");

        public RevitCommon.IForgeTypeId LoadAreaForceFy2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAreaForceFy2-1.0.0");

        public RevitCommon.IForgeTypeId LoadAreaForceFy3 => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAreaForceFy3-1.0.0");

        public RevitCommon.IForgeTypeId LoadAreaForceFz1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAreaForceFz1-1.0.0");

        public RevitCommon.IForgeTypeId LoadAreaForceFz2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAreaForceFz2-1.0.0");

        public RevitCommon.IForgeTypeId LoadAreaForceFz3 => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAreaForceFz3-1.0.0");

        public RevitCommon.IForgeTypeId LoadAreaIsProjected => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAreaIsProjected-1.0.0");

        public RevitCommon.IForgeTypeId LoadArrowSeparation => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadArrowSeparation-1.0.0");

        /// <summary>
        /// The LoadAttr properties follow LoadArrowSeparation because t sorts after r at the fifth
        /// letter. Within the group, the remaining words set the order.
        /// </summary>
        public RevitCommon.IForgeTypeId LoadAttrAreaForceScaleFactor => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAttrAreaForceScaleFactor-1.0.0");

        public RevitCommon.IForgeTypeId LoadAttrForceArrowType => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAttrForceArrowType-1.0.0");

        public RevitCommon.IForgeTypeId LoadAttrForceScaleFactor => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAttrForceScaleFactor-1.0.0");

        public RevitCommon.IForgeTypeId LoadAttrLinearForceScaleFactor => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAttrLinearForceScaleFactor-1.0.0");

        public RevitCommon.IForgeTypeId LoadAttrMomentArrowArc => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAttrMomentArrowArc-1.0.0");

        public RevitCommon.IForgeTypeId LoadAttrMomentArrowLine => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAttrMomentArrowLine-1.0.0");

        public RevitCommon.IForgeTypeId LoadAttrMomentScaleFactor => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAttrMomentScaleFactor-1.0.0");

        /// <summary>
        /// The LoadCase properties follow all the LoadAttr ones because, after "Load", C sorts
        /// before A only when case is respected. Since the order here ignores case, C comes after A
        /// as expected.
        /// </summary>
        public RevitCommon.IForgeTypeId LoadCaseId => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadCaseId-1.0.0");

        public RevitCommon.IForgeTypeId LoadCaseName => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadCaseName-1.0.0");

        public RevitCommon.IForgeTypeId LoadCaseNature => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadCaseNature-1.0.0");

        public RevitCommon.IForgeTypeId LoadCaseNatureText => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadCaseNatureText-1.0.0");

        public RevitCommon.IForgeTypeId LoadCaseNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadCaseNumber-1.0.0");

        /// <summary>
        /// LoadCaseSubcategory is the last member in this part of the class. It maps to
        /// "loadCaseSubcategory-1.0.0" and, like the others, returns a new ForgeTypeIdWrapper on
        /// every access.
        /// </summary>
        public RevitCommon.IForgeTypeId LoadCaseSubcategory => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadCaseSubcategory-1.0.0");
    }
}
