/*
 * Supplies named Revit parameter identifiers: each read-only property builds a new
 * ForgeTypeIdWrapper around a fixed "autodesk.revit.parameter:" string and returns it as
 * IForgeTypeId. Callers reach these values through the IParameterTypeId interface, so they hold
 * the interface type and never see the concrete wrapper class. No field, cache or shared state
 * exists, so every property can be read at any time and in any order. The members run in
 * alphabetical order of name, from AutoPanel to ColumnTopAttachCutParam.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// The expression body (=&gt;) runs on every read, so each access allocates a fresh
        /// ForgeTypeIdWrapper. Two reads of AutoPanel give two separate objects, and whether they
        /// compare equal is decided by the wrapper, not here. Each literal has three parts: the
        /// "autodesk.revit.parameter:" prefix, the property name with its first letter lowercased,
        /// and the "-1.0.0" suffix. For example, AutoPanel becomes "autodesk.revit.parameter:" +
        /// "autoPanel" + "-1.0.0".
        /// </summary>
        public IForgeTypeId AutoPanel => new ForgeTypeIdWrapper("autodesk.revit.parameter:autoPanel-1.0.0");

        /// <summary>
        /// AutoPanelWall and AutoPanel are separate identifiers. The shared prefix in their names
        /// does not make one part of the other.
        /// </summary>
        public IForgeTypeId AutoPanelWall => new ForgeTypeIdWrapper("autodesk.revit.parameter:autoPanelWall-1.0.0");

        /// <summary>
        /// A one-word name follows the same rule. Azimuth lowercases to "azimuth", giving
        /// "autodesk.revit.parameter:azimuth-1.0.0".
        /// </summary>
        public IForgeTypeId Azimuth => new ForgeTypeIdWrapper("autodesk.revit.parameter:azimuth-1.0.0");

        public IForgeTypeId BackgroundDraftPatternIdParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:backgroundDraftPatternIdParam-1.0.0");

        public IForgeTypeId BackgroundPatternColorParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:backgroundPatternColorParam-1.0.0");

        public IForgeTypeId BaselineDimOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:baselineDimOffset-1.0.0");

        /// <summary>
        /// The string is used as an exact key, character for character. Changing any letter of the
        /// literal, even to match how the property name might be read, produces a different
        /// identifier. The property name can be changed without touching the key, but the literal
        /// must stay exactly as written.
        /// </summary>
        public IForgeTypeId BasepointAngletonParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:basepointAngletonParam-1.0.0");

        public IForgeTypeId BasepointEastwestParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:basepointEastwestParam-1.0.0");

        public IForgeTypeId BasepointElevationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:basepointElevationParam-1.0.0");

        public IForgeTypeId BasepointLatitudeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:basepointLatitudeParam-1.0.0");

        public IForgeTypeId BasepointLongitudeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:basepointLongitudeParam-1.0.0");

        public IForgeTypeId BasepointNorthsouthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:basepointNorthsouthParam-1.0.0");

        public IForgeTypeId BeamHJustification => new ForgeTypeIdWrapper("autodesk.revit.parameter:beamHJustification-1.0.0");

        /// <summary>
        /// Digits and the letters after them keep their case in both the name and the literal. "3d"
        /// stays "3d" in BeamSystem3dParam and in "beamSystem3dParam", and only the leading B is
        /// lowercased.
        /// </summary>
        public IForgeTypeId BeamSystem3dParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:beamSystem3dParam-1.0.0");

        public IForgeTypeId BeamSystemTagInstParamAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:beamSystemTagInstParamAngle-1.0.0");

        public IForgeTypeId BeamSystemTagParamLeft => new ForgeTypeIdWrapper("autodesk.revit.parameter:beamSystemTagParamLeft-1.0.0");

        public IForgeTypeId BeamSystemTagParamRight => new ForgeTypeIdWrapper("autodesk.revit.parameter:beamSystemTagParamRight-1.0.0");

        /// <summary>
        /// BeamVJustification and BeamVJustificationOtherValue (next) are two distinct keys. Code
        /// that reads one does not get the other, so each must be requested by its own property.
        /// </summary>
        public IForgeTypeId BeamVJustification => new ForgeTypeIdWrapper("autodesk.revit.parameter:beamVJustification-1.0.0");

        public IForgeTypeId BeamVJustificationOtherValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:beamVJustificationOtherValue-1.0.0");

        /// <summary>
        /// The BendingDetail group starts here and runs through BendingDetailVaryingRebarDimension.
        /// Because the members are sorted by name, a new entry with this prefix should be inserted
        /// in order within the group, not added at the end of the class.
        /// </summary>
        public IForgeTypeId BendingDetailAngularDimensionTextPosition => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailAngularDimensionTextPosition-1.0.0");

        public IForgeTypeId BendingDetailDetailLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailDetailLevel-1.0.0");

        /// <summary>
        /// The literal must keep the exact spelling shown, "bendingDetailRepesentationFor3dBars".
        /// Rewriting it to another spelling would no longer match the same identifier.
        /// </summary>
        public IForgeTypeId BendingDetailRepesentationFor3dBars => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailRepesentationFor3dBars-1.0.0");

        /// <summary>
        /// The same exact-key rule applies to "bendingDetailSegmenetRepesentation". The getter
        /// passes the literal through unchanged, so the text in the quotes is what reaches the
        /// wrapper.
        /// </summary>
        public IForgeTypeId BendingDetailSegmenetRepesentation => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailSegmenetRepesentation-1.0.0");

        public IForgeTypeId BendingDetailSegmentLengthDimensionTextPosition => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailSegmentLengthDimensionTextPosition-1.0.0");

        /// <summary>
        /// The BendingDetailType entries form their own sorted run inside the BendingDetail group.
        /// Keys ending in TypeId, Enabled, Offset, Measurement and DisplayOption are all separate
        /// strings, with no shared base value.
        /// </summary>
        public IForgeTypeId BendingDetailTypeAngularDimensionOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeAngularDimensionOffset-1.0.0");

        public IForgeTypeId BendingDetailTypeAngularDimensionsEnabled => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeAngularDimensionsEnabled-1.0.0");

        public IForgeTypeId BendingDetailTypeAngularDimensionsForHooksEnabled => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeAngularDimensionsForHooksEnabled-1.0.0");

        public IForgeTypeId BendingDetailTypeAngularDimensionsMeasurement => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeAngularDimensionsMeasurement-1.0.0");

        public IForgeTypeId BendingDetailTypeAngularDimensionTypeId => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeAngularDimensionTypeId-1.0.0");

        public IForgeTypeId BendingDetailTypeBendDiameterDimensionsEnabled => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeBendDiameterDimensionsEnabled-1.0.0");

        public IForgeTypeId BendingDetailTypeBendDiameterDimensionsForHooksEnabled => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeBendDiameterDimensionsForHooksEnabled-1.0.0");

        public IForgeTypeId BendingDetailTypeBendDiameterDimensionsForSegmentsEnabled => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeBendDiameterDimensionsForSegmentsEnabled-1.0.0");

        public IForgeTypeId BendingDetailTypeDiameterDimensionTypeId => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeDiameterDimensionTypeId-1.0.0");

        /// <summary>
        /// As in the other exact keys, "Dimesions" inside this literal is part of the identifier
        /// text. It must stay as written for the key to stay the same.
        /// </summary>
        public IForgeTypeId BendingDetailTypeOrthogonalAndOverallDimesionsEnabled => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeOrthogonalAndOverallDimesionsEnabled-1.0.0");

        public IForgeTypeId BendingDetailTypeRadialDimensionTypeId => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeRadialDimensionTypeId-1.0.0");

        public IForgeTypeId BendingDetailTypeSegmentLengthDimensionsEnabled => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeSegmentLengthDimensionsEnabled-1.0.0");

        public IForgeTypeId BendingDetailTypeSegmentLengthDimensionsForHooksEnabled => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeSegmentLengthDimensionsForHooksEnabled-1.0.0");

        public IForgeTypeId BendingDetailTypeSegmentLengthDimensionsOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeSegmentLengthDimensionsOffset-1.0.0");

        public IForgeTypeId BendingDetailTypeSegmentLengthDimensionTypeId => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeSegmentLengthDimensionTypeId-1.0.0");

        public IForgeTypeId BendingDetailTypeSegmentLengthsDisplayOption => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeSegmentLengthsDisplayOption-1.0.0");

        public IForgeTypeId BendingDetailTypeSegmentLengthsForArcsDisplayOption => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeSegmentLengthsForArcsDisplayOption-1.0.0");

        public IForgeTypeId BendingDetailTypeShowAngularDimensionsFor => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeShowAngularDimensionsFor-1.0.0");

        public IForgeTypeId BendingDetailTypeShowBarBendingUsing => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailTypeShowBarBendingUsing-1.0.0");

        /// <summary>
        /// BendingDetailVaryingRebarDimension sorts last in the BendingDetail group because "V"
        /// follows "T" in "BendingDetailType". Keeping this ordering is what puts the group's
        /// boundary here.
        /// </summary>
        public IForgeTypeId BendingDetailVaryingRebarDimension => new ForgeTypeIdWrapper("autodesk.revit.parameter:bendingDetailVaryingRebarDimension-1.0.0");

        /// <summary>
        /// The three BentFabricParam entries share a prefix but each wraps its own full string.
        /// Reading BentFabricParamBendDirection builds only that one wrapper.
        /// </summary>
        public IForgeTypeId BentFabricParamBendDirection => new ForgeTypeIdWrapper("autodesk.revit.parameter:bentFabricParamBendDirection-1.0.0");

        public IForgeTypeId BentFabricParamLongitudinalCutLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:bentFabricParamLongitudinalCutLength-1.0.0");

        public IForgeTypeId BentFabricParamStraightWiresLocation => new ForgeTypeIdWrapper("autodesk.revit.parameter:bentFabricParamStraightWiresLocation-1.0.0");

        /// <summary>
        /// BlendEndParam comes before BlendStartParam only because of alphabetical order. Their
        /// position in the class has no effect on behaviour, since each getter is independent.
        /// </summary>
        public IForgeTypeId BlendEndParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:blendEndParam-1.0.0");

        public IForgeTypeId BlendStartParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:blendStartParam-1.0.0");

        /// <summary>
        /// The Boundary group holds many axis-suffixed keys (X, Y, Z and RotX, RotY, RotZ). Each
        /// axis is a separate identifier, so code that handles all three axes must read three
        /// properties. In sorted order RotX comes before X, which is why the rotational entries
        /// appear above the translational ones within each family.
        /// </summary>
        public IForgeTypeId BoundaryAreaRestraintX => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryAreaRestraintX-1.0.0");

        public IForgeTypeId BoundaryAreaRestraintY => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryAreaRestraintY-1.0.0");

        public IForgeTypeId BoundaryAreaRestraintZ => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryAreaRestraintZ-1.0.0");

        public IForgeTypeId BoundaryBearing => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryBearing-1.0.0");

        public IForgeTypeId BoundaryConditionsIsExt => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryConditionsIsExt-1.0.0");

        public IForgeTypeId BoundaryConditionsType => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryConditionsType-1.0.0");

        public IForgeTypeId BoundaryDirectionRotX => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryDirectionRotX-1.0.0");

        public IForgeTypeId BoundaryDirectionRotY => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryDirectionRotY-1.0.0");

        public IForgeTypeId BoundaryDirectionRotZ => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryDirectionRotZ-1.0.0");

        public IForgeTypeId BoundaryDirectionX => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryDirectionX-1.0.0");

        public IForgeTypeId BoundaryDirectionY => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryDirectionY-1.0.0");

        public IForgeTypeId BoundaryDirectionZ => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryDirectionZ-1.0.0");

        public IForgeTypeId BoundaryDistance => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryDistance-1.0.0");

        /// <summary>
        /// BoundaryLinearRestraintRotX sorts before BoundaryLinearRestraintX because "R" precedes
        /// "X". Lookups go by name, not by position, so this ordering is for readers only.
        /// </summary>
        public IForgeTypeId BoundaryLinearRestraintRotX => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryLinearRestraintRotX-1.0.0");

        public IForgeTypeId BoundaryLinearRestraintX => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryLinearRestraintX-1.0.0");

        public IForgeTypeId BoundaryLinearRestraintY => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryLinearRestraintY-1.0.0");

        public IForgeTypeId BoundaryLinearRestraintZ => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryLinearRestraintZ-1.0.0");

        /// <summary>
        /// BoundaryParamPreset, BoundaryParamPresetArea and BoundaryParamPresetLinear are three
        /// separate keys. The shorter name is not a base that the longer ones extend.
        /// </summary>
        public IForgeTypeId BoundaryParamPreset => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryParamPreset-1.0.0");

        public IForgeTypeId BoundaryParamPresetArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryParamPresetArea-1.0.0");

        public IForgeTypeId BoundaryParamPresetLinear => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryParamPresetLinear-1.0.0");

        public IForgeTypeId BoundaryRadius => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryRadius-1.0.0");

        public IForgeTypeId BoundaryRestraintRotX => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryRestraintRotX-1.0.0");

        public IForgeTypeId BoundaryRestraintRotY => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryRestraintRotY-1.0.0");

        public IForgeTypeId BoundaryRestraintRotZ => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryRestraintRotZ-1.0.0");

        public IForgeTypeId BoundaryRestraintX => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryRestraintX-1.0.0");

        public IForgeTypeId BoundaryRestraintY => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryRestraintY-1.0.0");

        public IForgeTypeId BoundaryRestraintZ => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryRestraintZ-1.0.0");

        /// <summary>
        /// From here the X, Y and Z axes each have four keys: RotationFixed, RotationSpring,
        /// TranslationFixed and TranslationSpring. That makes twelve properties, all built the same
        /// way, with the axis letter placed before the word Rotation or Translation.
        /// </summary>
        public IForgeTypeId BoundaryXRotationFixed => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryXRotationFixed-1.0.0");

        public IForgeTypeId BoundaryXRotationSpring => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryXRotationSpring-1.0.0");

        public IForgeTypeId BoundaryXTranslationFixed => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryXTranslationFixed-1.0.0");

        public IForgeTypeId BoundaryXTranslationSpring => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryXTranslationSpring-1.0.0");

        public IForgeTypeId BoundaryYRotationFixed => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryYRotationFixed-1.0.0");

        public IForgeTypeId BoundaryYRotationSpring => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryYRotationSpring-1.0.0");

        public IForgeTypeId BoundaryYTranslationFixed => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryYTranslationFixed-1.0.0");

        public IForgeTypeId BoundaryYTranslationSpring => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryYTranslationSpring-1.0.0");

        public IForgeTypeId BoundaryZRotationFixed => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryZRotationFixed-1.0.0");

        public IForgeTypeId BoundaryZRotationSpring => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryZRotationSpring-1.0.0");

        public IForgeTypeId BoundaryZTranslationFixed => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryZTranslationFixed-1.0.0");

        public IForgeTypeId BoundaryZTranslationSpring => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryZTranslationSpring-1.0.0");

        /// <summary>
        /// BrOrgFilter lowercases only its first letter, giving "brOrgFilter". The inner capitals
        /// stay as they are, which confirms that the rule changes just one character.
        /// </summary>
        public IForgeTypeId BrOrgFilter => new ForgeTypeIdWrapper("autodesk.revit.parameter:brOrgFilter-1.0.0");

        public IForgeTypeId BrOrgFolders => new ForgeTypeIdWrapper("autodesk.revit.parameter:brOrgFolders-1.0.0");

        /// <summary>
        /// BuildingClosingTimeParam and BuildingOpeningTimeParam (below) are sorted apart by the
        /// letter after "Building", with the curve entries placed between them.
        /// </summary>
        public IForgeTypeId BuildingClosingTimeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:buildingClosingTimeParam-1.0.0");

        public IForgeTypeId BuildingCurveGstyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:buildingCurveGstyle-1.0.0");

        public IForgeTypeId BuildingCurveGstylePlusInvisible => new ForgeTypeIdWrapper("autodesk.revit.parameter:buildingCurveGstylePlusInvisible-1.0.0");

        public IForgeTypeId BuildingOpeningTimeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:buildingOpeningTimeParam-1.0.0");

        /// <summary>
        /// "Heightabovelevel" is written as one lowercase run in both the name and the literal.
        /// Only the leading B changes case, so the literal reads
        /// "buildingpadHeightabovelevelParam".
        /// </summary>
        public IForgeTypeId BuildingpadHeightabovelevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:buildingpadHeightabovelevelParam-1.0.0");

        public IForgeTypeId BuildingpadThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:buildingpadThickness-1.0.0");

        public IForgeTypeId BuildingUnoccupiedCoolingSetPointParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:buildingUnoccupiedCoolingSetPointParam-1.0.0");

        /// <summary>
        /// The literal "builidingPadStructureIdParam" is an exact key. Its letters must stay as
        /// shown for the identifier to keep matching.
        /// </summary>
        public IForgeTypeId BuilidingPadStructureIdParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:builidingPadStructureIdParam-1.0.0");

        public IForgeTypeId CabletrayMinbendmultiplierParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:cabletrayMinbendmultiplierParam-1.0.0");

        public IForgeTypeId CalloutAttrHeadTag => new ForgeTypeIdWrapper("autodesk.revit.parameter:calloutAttrHeadTag-1.0.0");

        public IForgeTypeId CalloutCornerSheetRadius => new ForgeTypeIdWrapper("autodesk.revit.parameter:calloutCornerSheetRadius-1.0.0");

        /// <summary>
        /// "calloutSyncronizeBoundOffsetFar" is kept exactly as written. Any edit to the spelling
        /// of this string creates a new, different identifier.
        /// </summary>
        public IForgeTypeId CalloutSyncronizeBoundOffsetFar => new ForgeTypeIdWrapper("autodesk.revit.parameter:calloutSyncronizeBoundOffsetFar-1.0.0");

        public IForgeTypeId CalloutTag => new ForgeTypeIdWrapper("autodesk.revit.parameter:calloutTag-1.0.0");

        /// <summary>
        /// The Ceiling group begins here. CeilingThickness and CeilingThicknessParam (further down)
        /// differ only by the "Param" ending and wrap different strings, so they cannot be swapped
        /// for each other.
        /// </summary>
        public IForgeTypeId CeilingAttrDefaultHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:ceilingAttrDefaultHeightParam-1.0.0");

        public IForgeTypeId CeilingAttrPatternParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:ceilingAttrPatternParam-1.0.0");

        /// <summary>
        /// The digit sits inside the name, in CeilingAttrSpacing1Param and
        /// CeilingAttrSpacing2Param. It is copied into the literal unchanged.
        /// </summary>
        public IForgeTypeId CeilingAttrSpacing1Param => new ForgeTypeIdWrapper("autodesk.revit.parameter:ceilingAttrSpacing1Param-1.0.0");

        public IForgeTypeId CeilingAttrSpacing2Param => new ForgeTypeIdWrapper("autodesk.revit.parameter:ceilingAttrSpacing2Param-1.0.0");

        public IForgeTypeId CeilingAttrSystemnameParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:ceilingAttrSystemnameParam-1.0.0");

        public IForgeTypeId CeilingHasThicknessParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:ceilingHasThicknessParam-1.0.0");

        public IForgeTypeId CeilingHeightabovelevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:ceilingHeightabovelevelParam-1.0.0");

        public IForgeTypeId CeilingStructureIdParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:ceilingStructureIdParam-1.0.0");

        public IForgeTypeId CeilingThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:ceilingThickness-1.0.0");

        public IForgeTypeId CeilingThicknessParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:ceilingThicknessParam-1.0.0");

        public IForgeTypeId CenterMarkSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:centerMarkSize-1.0.0");

        public IForgeTypeId CircMullionRadius => new ForgeTypeIdWrapper("autodesk.revit.parameter:circMullionRadius-1.0.0");

        /// <summary>
        /// The Circuit entries hold four separate keys. CircuitLoadClassificationAbbreviationParam
        /// sorts before CircuitLoadClassificationParam because "A" precedes "P".
        /// </summary>
        public IForgeTypeId CircuitLoadClassificationAbbreviationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:circuitLoadClassificationAbbreviationParam-1.0.0");

        public IForgeTypeId CircuitLoadClassificationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:circuitLoadClassificationParam-1.0.0");

        public IForgeTypeId CircuitPhaseParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:circuitPhaseParam-1.0.0");

        public IForgeTypeId CircuitWaysParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:circuitWaysParam-1.0.0");

        public IForgeTypeId CircularFramingDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:circularFramingDiameter-1.0.0");

        /// <summary>
        /// ClearCover and its Bottom, Exterior, Interior, Other and Top variants make six
        /// independent keys. Asking for ClearCover does not return or include any of the
        /// side-specific ones.
        /// </summary>
        public IForgeTypeId ClearCover => new ForgeTypeIdWrapper("autodesk.revit.parameter:clearCover-1.0.0");

        public IForgeTypeId ClearCoverBottom => new ForgeTypeIdWrapper("autodesk.revit.parameter:clearCoverBottom-1.0.0");

        public IForgeTypeId ClearCoverExterior => new ForgeTypeIdWrapper("autodesk.revit.parameter:clearCoverExterior-1.0.0");

        public IForgeTypeId ClearCoverInterior => new ForgeTypeIdWrapper("autodesk.revit.parameter:clearCoverInterior-1.0.0");

        public IForgeTypeId ClearCoverOther => new ForgeTypeIdWrapper("autodesk.revit.parameter:clearCoverOther-1.0.0");

        public IForgeTypeId ClearCoverTop => new ForgeTypeIdWrapper("autodesk.revit.parameter:clearCoverTop-1.0.0");

        public IForgeTypeId ClientName => new ForgeTypeIdWrapper("autodesk.revit.parameter:clientName-1.0.0");

        public IForgeTypeId ClineSubcategory => new ForgeTypeIdWrapper("autodesk.revit.parameter:clineSubcategory-1.0.0");

        /// <summary>
        /// The CoarseScale and ColorFill entries follow the same one-string-per-property pattern.
        /// Each read builds one new wrapper and nothing else.
        /// </summary>
        public IForgeTypeId CoarseScaleFillPatternColor => new ForgeTypeIdWrapper("autodesk.revit.parameter:coarseScaleFillPatternColor-1.0.0");

        public IForgeTypeId CoarseScaleFillPatternIdParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:coarseScaleFillPatternIdParam-1.0.0");

        public IForgeTypeId ColorFillFilteredParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:colorFillFilteredParam-1.0.0");

        public IForgeTypeId ColorFillSwatchHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:colorFillSwatchHeightParam-1.0.0");

        public IForgeTypeId ColorFillSwatchWidthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:colorFillSwatchWidthParam-1.0.0");

        public IForgeTypeId ColorSchemeLocation => new ForgeTypeIdWrapper("autodesk.revit.parameter:colorSchemeLocation-1.0.0");

        /// <summary>
        /// The ColumnBase attach keys sort as AttachCut, Attached, AttachJustification and
        /// AttachmentOffset, because ordinal order puts lowercase "e" after uppercase "J".
        /// </summary>
        public IForgeTypeId ColumnBaseAttachCutParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:columnBaseAttachCutParam-1.0.0");

        public IForgeTypeId ColumnBaseAttachedParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:columnBaseAttachedParam-1.0.0");

        public IForgeTypeId ColumnBaseAttachJustificationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:columnBaseAttachJustificationParam-1.0.0");

        public IForgeTypeId ColumnBaseAttachmentOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:columnBaseAttachmentOffsetParam-1.0.0");

        public IForgeTypeId ColumnLocationMark => new ForgeTypeIdWrapper("autodesk.revit.parameter:columnLocationMark-1.0.0");

        /// <summary>
        /// ColumnTopAttachCutParam is the last member in this sorted run. A key that sorts after it
        /// belongs below this line, so that the alphabetical layout stays intact and a member can
        /// still be found by its name.
        /// </summary>
        public IForgeTypeId ColumnTopAttachCutParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:columnTopAttachCutParam-1.0.0");
    }

}
