/*
 * Exposes a fixed table of Revit parameter identifiers through RevitCommon.IParameterTypeId, with
 * one read-only property per parameter. Each getter builds a new ForgeTypeIdWrapper from a string
 * literal of the form autodesk.revit.parameter:<name>-1.0.0, where <name> is the property name
 * with only its first letter lowered. No state is kept between calls, and the properties can be
 * read in any order. The literals are the only data the class holds.
 */
namespace BrineRen.Revit
{
    public partial class ParameterTypeIdWrapper : RevitCommon.IParameterTypeId
    {
        /// <summary>
        /// The getter runs on every read and returns a new wrapper each time, so two reads of this
        /// property give two distinct objects and a reference comparison between them is false. A
        /// caller that needs one stable instance should keep the first result. The same holds for
        /// every property in this class.
        /// </summary>
        public RevitCommon.IForgeTypeId PhyMaterialParamShearMod2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamShearMod2-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamShearMod3 => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamShearMod3-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamShearParallel => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamShearParallel-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamShearPerpendicular => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamShearPerpendicular-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamShearReinforcement => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamShearReinforcement-1.0.0");
        /// <summary>
        /// The identifier text is written by hand, not derived from the property name. Here the
        /// literal is the prefix autodesk.revit.parameter:, then
        /// phyMaterialParamShearStrengthReduction (the name with its first letter lowered), then
        /// -1.0.0. Renaming the property leaves the literal, and so the returned identifier,
        /// unchanged.
        /// </summary>
        public RevitCommon.IForgeTypeId PhyMaterialParamShearStrengthReduction => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamShearStrengthReduction-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamSpecies => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamSpecies-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamStructuralDensity => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamStructuralDensity-1.0.0");
        /// <summary>
        /// The compiler does not check these literals. An edit that changes a character still
        /// compiles and yields a wrapper around the changed text. Edits to any string here should
        /// be compared letter by letter with the intended parameter name.
        /// </summary>
        public RevitCommon.IForgeTypeId PhyMaterialParamStructuralSpecificHeat => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamStructuralSpecificHeat-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamStructuralThermalTreated => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamStructuralThermalTreated-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamSubclass => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamSubclass-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamTensionParallel => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamTensionParallel-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamTensionPerpendicular => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamTensionPerpendicular-1.0.0");
        /// <summary>
        /// ThermalConductivity and its X, Y and Z variants are four separate identifiers. The axis
        /// letter stays upper case in the string, as in phyMaterialParamThermalConductivityX,
        /// because only the first letter of the whole name is lowered.
        /// </summary>
        public RevitCommon.IForgeTypeId PhyMaterialParamThermalConductivity => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamThermalConductivity-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamThermalConductivityX => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamThermalConductivityX-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamThermalConductivityY => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamThermalConductivityY-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamThermalConductivityZ => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamThermalConductivityZ-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamType => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamType-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamUnitWeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamUnitWeight-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamWoodConstruction => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamWoodConstruction-1.0.0");
        /// <summary>
        /// The YoungMod group keeps its suffixes exactly as written. YoungMod1 maps to
        /// phyMaterialParamYoungMod1-1.0.0 and YoungModn1 maps to phyMaterialParamYoungModn1-1.0.0,
        /// so the lower-case n stays lower case and digits pass through untouched.
        /// </summary>
        public RevitCommon.IForgeTypeId PhyMaterialParamYoungMod => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamYoungMod-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamYoungMod1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamYoungMod1-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamYoungMod2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamYoungMod2-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamYoungMod3 => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamYoungMod3-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamYoungModn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamYoungModn1-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamYoungModn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamYoungModn2-1.0.0");
        /// <summary>
        /// This name drops the phyMaterialParam prefix shared by the entries above but still
        /// follows the general rule, giving autodesk.revit.parameter:phyMaterialProperties-1.0.0.
        /// No code relies on that prefix.
        /// </summary>
        public RevitCommon.IForgeTypeId PhyMaterialProperties => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialProperties-1.0.0");
        /// <summary>
        /// Properties are listed in case-insensitive alphabetical order, which is why Pipe follows
        /// the phyMaterial group. Keeping new entries in that order keeps the file name's range
        /// accurate, from PhyMaterialParamShearMod2 to RailingSystemHandrailsHeightParam.
        /// </summary>
        public RevitCommon.IForgeTypeId PipeRoughness => new ForgeTypeIdWrapper("autodesk.revit.parameter:pipeRoughness-1.0.0");
        public RevitCommon.IForgeTypeId PipeVelocityPressure => new ForgeTypeIdWrapper("autodesk.revit.parameter:pipeVelocityPressure-1.0.0");
        public RevitCommon.IForgeTypeId PipingConnectionType => new ForgeTypeIdWrapper("autodesk.revit.parameter:pipingConnectionType-1.0.0");
        public RevitCommon.IForgeTypeId PipingGenderType => new ForgeTypeIdWrapper("autodesk.revit.parameter:pipingGenderType-1.0.0");
        /// <summary>
        /// The Placement entries differ only in their last word, yet each builds its own full
        /// literal. None of these getters takes an argument, so supporting another direction means
        /// adding a whole new property.
        /// </summary>
        public RevitCommon.IForgeTypeId PlacementBottom => new ForgeTypeIdWrapper("autodesk.revit.parameter:placementBottom-1.0.0");
        public RevitCommon.IForgeTypeId PlacementCenterX => new ForgeTypeIdWrapper("autodesk.revit.parameter:placementCenterX-1.0.0");
        public RevitCommon.IForgeTypeId PlacementCenterY => new ForgeTypeIdWrapper("autodesk.revit.parameter:placementCenterY-1.0.0");
        public RevitCommon.IForgeTypeId PlacementLeft => new ForgeTypeIdWrapper("autodesk.revit.parameter:placementLeft-1.0.0");
        public RevitCommon.IForgeTypeId PlacementParamsShow => new ForgeTypeIdWrapper("autodesk.revit.parameter:placementParamsShow-1.0.0");
        public RevitCommon.IForgeTypeId PlacementRight => new ForgeTypeIdWrapper("autodesk.revit.parameter:placementRight-1.0.0");
        public RevitCommon.IForgeTypeId PlacementTop => new ForgeTypeIdWrapper("autodesk.revit.parameter:placementTop-1.0.0");
        /// <summary>
        /// PlanRegionViewRange and PlanViewRange further down are distinct identifiers whose
        /// strings differ only by the word Region. Swapping the two literals would still compile
        /// and would change which parameter each property returns.
        /// </summary>
        public RevitCommon.IForgeTypeId PlanRegionViewRange => new ForgeTypeIdWrapper("autodesk.revit.parameter:planRegionViewRange-1.0.0");
        public RevitCommon.IForgeTypeId PlanViewCutPlaneHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:planViewCutPlaneHeight-1.0.0");
        public RevitCommon.IForgeTypeId PlanViewLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:planViewLevel-1.0.0");
        public RevitCommon.IForgeTypeId PlanViewNorth => new ForgeTypeIdWrapper("autodesk.revit.parameter:planViewNorth-1.0.0");
        public RevitCommon.IForgeTypeId PlanViewRange => new ForgeTypeIdWrapper("autodesk.revit.parameter:planViewRange-1.0.0");
        public RevitCommon.IForgeTypeId PlanViewTopClipHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:planViewTopClipHeight-1.0.0");
        public RevitCommon.IForgeTypeId PlanViewViewDir => new ForgeTypeIdWrapper("autodesk.revit.parameter:planViewViewDir-1.0.0");
        /// <summary>
        /// Inner capitals such as Cw and Hw are kept in the string, giving
        /// plumbingFixturesCwConnection, because the only case change is on the first character.
        /// </summary>
        public RevitCommon.IForgeTypeId PlumbingFixturesCwConnection => new ForgeTypeIdWrapper("autodesk.revit.parameter:plumbingFixturesCwConnection-1.0.0");
        public RevitCommon.IForgeTypeId PlumbingFixturesDrain => new ForgeTypeIdWrapper("autodesk.revit.parameter:plumbingFixturesDrain-1.0.0");
        public RevitCommon.IForgeTypeId PlumbingFixturesHwConnection => new ForgeTypeIdWrapper("autodesk.revit.parameter:plumbingFixturesHwConnection-1.0.0");
        public RevitCommon.IForgeTypeId PlumbingFixturesSupplyFitting => new ForgeTypeIdWrapper("autodesk.revit.parameter:plumbingFixturesSupplyFitting-1.0.0");
        public RevitCommon.IForgeTypeId PlumbingFixturesSupplyPipe => new ForgeTypeIdWrapper("autodesk.revit.parameter:plumbingFixturesSupplyPipe-1.0.0");
        public RevitCommon.IForgeTypeId PlumbingFixturesTrap => new ForgeTypeIdWrapper("autodesk.revit.parameter:plumbingFixturesTrap-1.0.0");
        public RevitCommon.IForgeTypeId PlumbingFixturesVentConnection => new ForgeTypeIdWrapper("autodesk.revit.parameter:plumbingFixturesVentConnection-1.0.0");
        public RevitCommon.IForgeTypeId PlumbingFixturesWasteConnection => new ForgeTypeIdWrapper("autodesk.revit.parameter:plumbingFixturesWasteConnection-1.0.0");
        public RevitCommon.IForgeTypeId PocheMatId => new ForgeTypeIdWrapper("autodesk.revit.parameter:pocheMatId-1.0.0");
        /// <summary>
        /// The PointAdaptive group has counterparts in the PointFlexible group below: Constrained,
        /// NumParam, OrientationType and ShowNumber. TypeParam appears only here. Each entry is a
        /// separate literal, so editing one group leaves the other unchanged.
        /// </summary>
        public RevitCommon.IForgeTypeId PointAdaptiveConstrained => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointAdaptiveConstrained-1.0.0");
        public RevitCommon.IForgeTypeId PointAdaptiveNumParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointAdaptiveNumParam-1.0.0");
        public RevitCommon.IForgeTypeId PointAdaptiveOrientationType => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointAdaptiveOrientationType-1.0.0");
        public RevitCommon.IForgeTypeId PointAdaptiveShowNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointAdaptiveShowNumber-1.0.0");
        public RevitCommon.IForgeTypeId PointAdaptiveTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointAdaptiveTypeParam-1.0.0");
        /// <summary>
        /// Pointcloudinstance and Pointcloudtype keep their lower-case inner words exactly, giving
        /// pointcloudinstanceName and pointcloudtypeScale. They sort before PointElement because
        /// the ordering ignores case, and c comes before e.
        /// </summary>
        public RevitCommon.IForgeTypeId PointcloudinstanceName => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointcloudinstanceName-1.0.0");
        public RevitCommon.IForgeTypeId PointcloudtypeScale => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointcloudtypeScale-1.0.0");
        public RevitCommon.IForgeTypeId PointElementAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementAngle-1.0.0");
        public RevitCommon.IForgeTypeId PointElementChordLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementChordLength-1.0.0");
        public RevitCommon.IForgeTypeId PointElementDriven => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementDriven-1.0.0");
        public RevitCommon.IForgeTypeId PointElementDriving => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementDriving-1.0.0");
        public RevitCommon.IForgeTypeId PointElementHostedOnFaceUParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementHostedOnFaceUParam-1.0.0");
        public RevitCommon.IForgeTypeId PointElementHostedOnFaceVParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementHostedOnFaceVParam-1.0.0");
        public RevitCommon.IForgeTypeId PointElementHostedParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementHostedParam-1.0.0");
        public RevitCommon.IForgeTypeId PointElementMeasureFrom => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementMeasureFrom-1.0.0");
        public RevitCommon.IForgeTypeId PointElementMeasurementType => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementMeasurementType-1.0.0");
        public RevitCommon.IForgeTypeId PointElementMirrored => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementMirrored-1.0.0");
        /// <summary>
        /// The literal repeats the property name character for character after the first letter,
        /// even in long names like this one, which yields
        /// pointElementNonNormalizedCurveParamater-1.0.0. The property name and the literal must be
        /// edited together, because callers bind to the name while the wrapper receives only the
        /// string.
        /// </summary>
        public RevitCommon.IForgeTypeId PointElementNonNormalizedCurveParamater => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementNonNormalizedCurveParamater-1.0.0");
        public RevitCommon.IForgeTypeId PointElementNormalizedCurveParamater => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementNormalizedCurveParamater-1.0.0");
        public RevitCommon.IForgeTypeId PointElementNormalizedSegmentLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementNormalizedSegmentLength-1.0.0");
        public RevitCommon.IForgeTypeId PointElementOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementOffset-1.0.0");
        public RevitCommon.IForgeTypeId PointElementRotationAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementRotationAngle-1.0.0");
        public RevitCommon.IForgeTypeId PointElementSegmentLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementSegmentLength-1.0.0");
        public RevitCommon.IForgeTypeId PointElementShowNormalPlaneOnly => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementShowNormalPlaneOnly-1.0.0");
        public RevitCommon.IForgeTypeId PointElementShowPlanes => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementShowPlanes-1.0.0");
        /// <summary>
        /// Zflipped keeps its lower-case f, so the string is pointElementZflipped. The identifier
        /// is decided by the literal, not by any naming convention.
        /// </summary>
        public RevitCommon.IForgeTypeId PointElementZflipped => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementZflipped-1.0.0");
        public RevitCommon.IForgeTypeId PointElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElevation-1.0.0");
        public RevitCommon.IForgeTypeId PointFlexibleConstrained => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointFlexibleConstrained-1.0.0");
        public RevitCommon.IForgeTypeId PointFlexibleNumParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointFlexibleNumParam-1.0.0");
        public RevitCommon.IForgeTypeId PointFlexibleOrientationType => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointFlexibleOrientationType-1.0.0");
        public RevitCommon.IForgeTypeId PointFlexibleShowNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointFlexibleShowNumber-1.0.0");
        public RevitCommon.IForgeTypeId PointNameParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointNameParam-1.0.0");
        public RevitCommon.IForgeTypeId PointVisibilityParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:pointVisibilityParam-1.0.0");
        /// <summary>
        /// Abbreviations are not normalised either: Ui stays exactly as typed, producing
        /// autodesk.revit.parameter:preferDimSideUiFilter-1.0.0.
        /// </summary>
        public RevitCommon.IForgeTypeId PreferDimSideUiFilter => new ForgeTypeIdWrapper("autodesk.revit.parameter:preferDimSideUiFilter-1.0.0");
        public RevitCommon.IForgeTypeId PreferPatternAlignUiFilter => new ForgeTypeIdWrapper("autodesk.revit.parameter:preferPatternAlignUiFilter-1.0.0");
        public RevitCommon.IForgeTypeId PrimaryOptionId => new ForgeTypeIdWrapper("autodesk.revit.parameter:primaryOptionId-1.0.0");
        /// <summary>
        /// The Profile1 and Profile2 sets each have five members: Angle, FamType, FlippedHor,
        /// OffsetX and OffsetY. The digit sits directly after the word Profile, so Profile2OffsetY
        /// yields profile2OffsetY-1.0.0. The unnumbered group below repeats these five and adds
        /// FamTypePlusNone and ParamAlongPath.
        /// </summary>
        public RevitCommon.IForgeTypeId Profile1Angle => new ForgeTypeIdWrapper("autodesk.revit.parameter:profile1Angle-1.0.0");
        public RevitCommon.IForgeTypeId Profile1FamType => new ForgeTypeIdWrapper("autodesk.revit.parameter:profile1FamType-1.0.0");
        public RevitCommon.IForgeTypeId Profile1FlippedHor => new ForgeTypeIdWrapper("autodesk.revit.parameter:profile1FlippedHor-1.0.0");
        public RevitCommon.IForgeTypeId Profile1OffsetX => new ForgeTypeIdWrapper("autodesk.revit.parameter:profile1OffsetX-1.0.0");
        public RevitCommon.IForgeTypeId Profile1OffsetY => new ForgeTypeIdWrapper("autodesk.revit.parameter:profile1OffsetY-1.0.0");
        public RevitCommon.IForgeTypeId Profile2Angle => new ForgeTypeIdWrapper("autodesk.revit.parameter:profile2Angle-1.0.0");
        public RevitCommon.IForgeTypeId Profile2FamType => new ForgeTypeIdWrapper("autodesk.revit.parameter:profile2FamType-1.0.0");
        public RevitCommon.IForgeTypeId Profile2FlippedHor => new ForgeTypeIdWrapper("autodesk.revit.parameter:profile2FlippedHor-1.0.0");
        public RevitCommon.IForgeTypeId Profile2OffsetX => new ForgeTypeIdWrapper("autodesk.revit.parameter:profile2OffsetX-1.0.0");
        public RevitCommon.IForgeTypeId Profile2OffsetY => new ForgeTypeIdWrapper("autodesk.revit.parameter:profile2OffsetY-1.0.0");
        public RevitCommon.IForgeTypeId ProfileAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:profileAngle-1.0.0");
        public RevitCommon.IForgeTypeId ProfileFamType => new ForgeTypeIdWrapper("autodesk.revit.parameter:profileFamType-1.0.0");
        public RevitCommon.IForgeTypeId ProfileFamTypePlusNone => new ForgeTypeIdWrapper("autodesk.revit.parameter:profileFamTypePlusNone-1.0.0");
        public RevitCommon.IForgeTypeId ProfileFlippedHor => new ForgeTypeIdWrapper("autodesk.revit.parameter:profileFlippedHor-1.0.0");
        public RevitCommon.IForgeTypeId ProfileOffsetX => new ForgeTypeIdWrapper("autodesk.revit.parameter:profileOffsetX-1.0.0");
        public RevitCommon.IForgeTypeId ProfileOffsetY => new ForgeTypeIdWrapper("autodesk.revit.parameter:profileOffsetY-1.0.0");
        public RevitCommon.IForgeTypeId ProfileParamAlongPath => new ForgeTypeIdWrapper("autodesk.revit.parameter:profileParamAlongPath-1.0.0");
        public RevitCommon.IForgeTypeId ProjectAddress => new ForgeTypeIdWrapper("autodesk.revit.parameter:projectAddress-1.0.0");
        public RevitCommon.IForgeTypeId ProjectAuthor => new ForgeTypeIdWrapper("autodesk.revit.parameter:projectAuthor-1.0.0");
        public RevitCommon.IForgeTypeId ProjectBuildingName => new ForgeTypeIdWrapper("autodesk.revit.parameter:projectBuildingName-1.0.0");
        public RevitCommon.IForgeTypeId ProjectBuildingType => new ForgeTypeIdWrapper("autodesk.revit.parameter:projectBuildingType-1.0.0");
        public RevitCommon.IForgeTypeId ProjectedSurfaceArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:projectedSurfaceArea-1.0.0");
        public RevitCommon.IForgeTypeId ProjectIssueDate => new ForgeTypeIdWrapper("autodesk.revit.parameter:projectIssueDate-1.0.0");
        public RevitCommon.IForgeTypeId ProjectName => new ForgeTypeIdWrapper("autodesk.revit.parameter:projectName-1.0.0");
        public RevitCommon.IForgeTypeId ProjectNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:projectNumber-1.0.0");
        public RevitCommon.IForgeTypeId ProjectOrganizationDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:projectOrganizationDescription-1.0.0");
        public RevitCommon.IForgeTypeId ProjectOrganizationName => new ForgeTypeIdWrapper("autodesk.revit.parameter:projectOrganizationName-1.0.0");
        public RevitCommon.IForgeTypeId ProjectPostalCode => new ForgeTypeIdWrapper("autodesk.revit.parameter:projectPostalCode-1.0.0");
        /// <summary>
        /// The ProjectRevision entries repeat the word Revision, as in ProjectRevisionRevisionDate.
        /// The literal repeats it too (projectRevisionRevisionDate), so the text is copied as is
        /// rather than shortened.
        /// </summary>
        public RevitCommon.IForgeTypeId ProjectRevisionEnumeration => new ForgeTypeIdWrapper("autodesk.revit.parameter:projectRevisionEnumeration-1.0.0");
        public RevitCommon.IForgeTypeId ProjectRevisionRevisionDate => new ForgeTypeIdWrapper("autodesk.revit.parameter:projectRevisionRevisionDate-1.0.0");
        public RevitCommon.IForgeTypeId ProjectRevisionRevisionDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:projectRevisionRevisionDescription-1.0.0");
        public RevitCommon.IForgeTypeId ProjectRevisionRevisionIssued => new ForgeTypeIdWrapper("autodesk.revit.parameter:projectRevisionRevisionIssued-1.0.0");
        public RevitCommon.IForgeTypeId ProjectRevisionRevisionIssuedBy => new ForgeTypeIdWrapper("autodesk.revit.parameter:projectRevisionRevisionIssuedBy-1.0.0");
        public RevitCommon.IForgeTypeId ProjectRevisionRevisionIssuedTo => new ForgeTypeIdWrapper("autodesk.revit.parameter:projectRevisionRevisionIssuedTo-1.0.0");
        public RevitCommon.IForgeTypeId ProjectRevisionRevisionNum => new ForgeTypeIdWrapper("autodesk.revit.parameter:projectRevisionRevisionNum-1.0.0");
        public RevitCommon.IForgeTypeId ProjectRevisionSequenceNum => new ForgeTypeIdWrapper("autodesk.revit.parameter:projectRevisionSequenceNum-1.0.0");
        public RevitCommon.IForgeTypeId ProjectStatus => new ForgeTypeIdWrapper("autodesk.revit.parameter:projectStatus-1.0.0");
        /// <summary>
        /// Here Property is part of the parameter name, not a C# keyword, so the strings read
        /// propertyArea, propertyAreaOpen and so on, following the same first-letter rule.
        /// </summary>
        public RevitCommon.IForgeTypeId PropertyArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertyArea-1.0.0");
        public RevitCommon.IForgeTypeId PropertyAreaOpen => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertyAreaOpen-1.0.0");
        public RevitCommon.IForgeTypeId PropertyAreaUnits => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertyAreaUnits-1.0.0");
        public RevitCommon.IForgeTypeId PropertyLengthUnits => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertyLengthUnits-1.0.0");
        public RevitCommon.IForgeTypeId PropertySegmentBearing => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertySegmentBearing-1.0.0");
        public RevitCommon.IForgeTypeId PropertySegmentDistance => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertySegmentDistance-1.0.0");
        /// <summary>
        /// Two-letter upper-case endings such as EW, LR and NS are kept unchanged in the
        /// identifiers, as in propertySegmentEW-1.0.0. Only the leading P is lowered.
        /// </summary>
        public RevitCommon.IForgeTypeId PropertySegmentEW => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertySegmentEW-1.0.0");
        public RevitCommon.IForgeTypeId PropertySegmentLR => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertySegmentLR-1.0.0");
        public RevitCommon.IForgeTypeId PropertySegmentNS => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertySegmentNS-1.0.0");
        public RevitCommon.IForgeTypeId PropertySegmentRadius => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertySegmentRadius-1.0.0");
        /// <summary>
        /// PropertySegmentSubcategoryId and PropertySubcategoryId a few lines below are separate
        /// identifiers that differ only by the word Segment. Each getter returns a wrapper around
        /// its own literal.
        /// </summary>
        public RevitCommon.IForgeTypeId PropertySegmentSubcategoryId => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertySegmentSubcategoryId-1.0.0");
        public RevitCommon.IForgeTypeId PropertySetDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertySetDescription-1.0.0");
        public RevitCommon.IForgeTypeId PropertySetKeywords => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertySetKeywords-1.0.0");
        public RevitCommon.IForgeTypeId PropertySetMaterialAspect => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertySetMaterialAspect-1.0.0");
        public RevitCommon.IForgeTypeId PropertySetName => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertySetName-1.0.0");
        public RevitCommon.IForgeTypeId PropertySubcategoryId => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertySubcategoryId-1.0.0");
        /// <summary>
        /// Every getter in this class uses the same -1.0.0 suffix, each written out in its own
        /// literal. Because no shared constant builds the suffix, changing the version means
        /// editing every string.
        /// </summary>
        public RevitCommon.IForgeTypeId RadialArrayArcRadius => new ForgeTypeIdWrapper("autodesk.revit.parameter:radialArrayArcRadius-1.0.0");
        public RevitCommon.IForgeTypeId RadiusSymbolLocation => new ForgeTypeIdWrapper("autodesk.revit.parameter:radiusSymbolLocation-1.0.0");
        public RevitCommon.IForgeTypeId RadiusSymbolText => new ForgeTypeIdWrapper("autodesk.revit.parameter:radiusSymbolText-1.0.0");
        /// <summary>
        /// This last entry matches the end of the range in the file name. Any parameter that sorts
        /// after RailingSystemHandrailsHeightParam falls outside this file's range.
        /// </summary>
        public RevitCommon.IForgeTypeId RailingSystemHandrailsHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:railingSystemHandrailsHeightParam-1.0.0");
    }
}
