/*
 * Supplies parameter identifiers as read-only IForgeTypeId properties, each built by passing a
 * fixed string to the ForgeTypeIdWrapper constructor. The getters read no fields and share no
 * state, so callers need no setup and no call order: they read a property and pass the wrapper on.
 * Every getter is an expression body that runs new ForgeTypeIdWrapper(...) on each read, so two
 * reads of one property give two distinct objects carrying the same string. The strings follow one
 * scheme: the prefix autodesk.revit.parameter:, then the property name with only its first letter
 * lowered, then the suffix -1.0.0.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// Worked example of the id scheme: TrussElementAngleParam lowers to
        /// trussElementAngleParam, then gains the autodesk.revit.parameter: prefix and the -1.0.0
        /// suffix, giving the literal on this line. The string is written out rather than computed
        /// from the property name, so renaming the property leaves the id unchanged, and editing
        /// the literal changes the id that callers receive.
        /// </summary>
        public IForgeTypeId TrussElementAngleParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussElementAngleParam-1.0.0");

        /// <summary>
        /// Each read allocates a fresh wrapper. Code that uses an id many times, for example inside
        /// a loop, can read the property once and reuse the returned object instead of calling the
        /// getter again.
        /// </summary>
        public IForgeTypeId TrussElementBearingJustParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussElementBearingJustParam-1.0.0");

        public IForgeTypeId TrussElementClassParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussElementClassParam-1.0.0");

        public IForgeTypeId TrussElementCreateBottomParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussElementCreateBottomParam-1.0.0");

        public IForgeTypeId TrussElementCreateTopParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussElementCreateTopParam-1.0.0");

        /// <summary>
        /// Digits in the name pass into the id untouched, since only the first character is
        /// lowered, so the End0 and End1 ids differ by that single digit.
        /// </summary>
        public IForgeTypeId TrussElementEnd0Elevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussElementEnd0Elevation-1.0.0");

        public IForgeTypeId TrussElementEnd1Elevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussElementEnd1Elevation-1.0.0");

        public IForgeTypeId TrussElementReferenceLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussElementReferenceLevelParam-1.0.0");

        public IForgeTypeId TrussElementRotateChordsWithTruss => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussElementRotateChordsWithTruss-1.0.0");

        public IForgeTypeId TrussElementSpanParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussElementSpanParam-1.0.0");

        public IForgeTypeId TrussElementStickJustParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussElementStickJustParam-1.0.0");

        public IForgeTypeId TrussElementTagNewMembersView => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussElementTagNewMembersView-1.0.0");

        /// <summary>
        /// The trussFamily ids come in parallel sets for the bottom chord, diagonal web, top chord
        /// and vertical web. Each set has an angle, an end release type, a start release type and a
        /// structural types entry. Only the two chord sets also carry a vertical projection entry.
        /// </summary>
        public IForgeTypeId TrussFamilyBottomChordAngleParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyBottomChordAngleParam-1.0.0");

        public IForgeTypeId TrussFamilyBottomChordEndReleaseType => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyBottomChordEndReleaseType-1.0.0");

        public IForgeTypeId TrussFamilyBottomChordStartReleaseType => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyBottomChordStartReleaseType-1.0.0");

        public IForgeTypeId TrussFamilyBottomChordStructuralTypesParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyBottomChordStructuralTypesParam-1.0.0");

        public IForgeTypeId TrussFamilyBottomChordVerticalProjectionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyBottomChordVerticalProjectionParam-1.0.0");

        public IForgeTypeId TrussFamilyDiagWebAngleParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyDiagWebAngleParam-1.0.0");

        public IForgeTypeId TrussFamilyDiagWebEndReleaseType => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyDiagWebEndReleaseType-1.0.0");

        public IForgeTypeId TrussFamilyDiagWebStartReleaseType => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyDiagWebStartReleaseType-1.0.0");

        public IForgeTypeId TrussFamilyDiagWebStructuralTypesParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyDiagWebStructuralTypesParam-1.0.0");

        public IForgeTypeId TrussFamilyTopChordAngleParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyTopChordAngleParam-1.0.0");

        public IForgeTypeId TrussFamilyTopChordEndReleaseType => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyTopChordEndReleaseType-1.0.0");

        public IForgeTypeId TrussFamilyTopChordStartReleaseType => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyTopChordStartReleaseType-1.0.0");

        public IForgeTypeId TrussFamilyTopChordStructuralTypesParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyTopChordStructuralTypesParam-1.0.0");

        public IForgeTypeId TrussFamilyTopChordVerticalProjectionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyTopChordVerticalProjectionParam-1.0.0");

        /// <summary>
        /// TrussFamilyTransformationParam sits between the top chord and vertical web sets because,
        /// after the shared trussFamily, Tr sorts after To and before Ve.
        /// </summary>
        public IForgeTypeId TrussFamilyTransformationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyTransformationParam-1.0.0");

        public IForgeTypeId TrussFamilyVertWebAngleParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyVertWebAngleParam-1.0.0");

        public IForgeTypeId TrussFamilyVertWebEndReleaseType => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyVertWebEndReleaseType-1.0.0");

        public IForgeTypeId TrussFamilyVertWebStartReleaseType => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyVertWebStartReleaseType-1.0.0");

        public IForgeTypeId TrussFamilyVertWebStructuralTypesParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyVertWebStructuralTypesParam-1.0.0");

        public IForgeTypeId TrussFamilyWebsHaveSymbolicCutbackParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyWebsHaveSymbolicCutbackParam-1.0.0");

        /// <summary>
        /// TrussHeight and TrussLength have no Element or Family infix, and the id copies the name
        /// exactly as it is, giving trussHeight and trussLength.
        /// </summary>
        public IForgeTypeId TrussHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussHeight-1.0.0");

        public IForgeTypeId TrussLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussLength-1.0.0");

        public IForgeTypeId TrussNonBearingOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussNonBearingOffsetParam-1.0.0");

        /// <summary>
        /// Entries outside the truss and view groups, such as this one and the two Uniformat
        /// entries, use the same prefix and suffix; the scheme does not change from group to group.
        /// </summary>
        public IForgeTypeId TypeWallClosure => new ForgeTypeIdWrapper("autodesk.revit.parameter:typeWallClosure-1.0.0");

        public IForgeTypeId UniformatCode => new ForgeTypeIdWrapper("autodesk.revit.parameter:uniformatCode-1.0.0");

        public IForgeTypeId UniformatDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:uniformatDescription-1.0.0");

        /// <summary>
        /// The view-related ids begin here. ViewAnalysisDisplayStyle and
        /// ViewAnalysisResultsVisibility precede ViewAssociatedAssemblyInstanceId because An sorts
        /// before As.
        /// </summary>
        public IForgeTypeId ViewAnalysisDisplayStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewAnalysisDisplayStyle-1.0.0");

        public IForgeTypeId ViewAnalysisResultsVisibility => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewAnalysisResultsVisibility-1.0.0");

        public IForgeTypeId ViewAssociatedAssemblyInstanceId => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewAssociatedAssemblyInstanceId-1.0.0");

        public IForgeTypeId ViewBackClipping => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewBackClipping-1.0.0");

        public IForgeTypeId ViewCameraOrientation => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewCameraOrientation-1.0.0");

        public IForgeTypeId ViewCameraPosition => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewCameraPosition-1.0.0");

        public IForgeTypeId ViewCleanJoins => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewCleanJoins-1.0.0");

        /// <summary>
        /// ViewDependency, ViewDepth, ViewDescription and ViewDesignOptionsConfig share the opening
        /// letters De. They are told apart by later letters, and that is what fixes their order.
        /// </summary>
        public IForgeTypeId ViewDependency => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewDependency-1.0.0");

        public IForgeTypeId ViewDepth => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewDepth-1.0.0");

        public IForgeTypeId ViewDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewDescription-1.0.0");

        public IForgeTypeId ViewDesignOptionsConfig => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewDesignOptionsConfig-1.0.0");

        public IForgeTypeId ViewDetailLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewDetailLevel-1.0.0");

        public IForgeTypeId ViewDiscipline => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewDiscipline-1.0.0");

        /// <summary>
        /// The digit 3 sorts ahead of any letter, so this entry opens the Viewer block before
        /// ViewerAnnotationCropActive. The id keeps the lowercase d after the 3 just as the
        /// property name has it.
        /// </summary>
        public IForgeTypeId Viewer3dRenderSettings => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewer3dRenderSettings-1.0.0");

        public IForgeTypeId ViewerAnnotationCropActive => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerAnnotationCropActive-1.0.0");

        /// <summary>
        /// ViewerBoundActive and ViewerBoundOffset each have six entries: Bottom, Far, Left, Near,
        /// Right and Top, in that order. ViewerBoundFarClipping falls between the two sets because
        /// Fa sorts after Ac and before Of.
        /// </summary>
        public IForgeTypeId ViewerBoundActiveBottom => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundActiveBottom-1.0.0");

        public IForgeTypeId ViewerBoundActiveFar => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundActiveFar-1.0.0");

        public IForgeTypeId ViewerBoundActiveLeft => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundActiveLeft-1.0.0");

        public IForgeTypeId ViewerBoundActiveNear => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundActiveNear-1.0.0");

        public IForgeTypeId ViewerBoundActiveRight => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundActiveRight-1.0.0");

        public IForgeTypeId ViewerBoundActiveTop => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundActiveTop-1.0.0");

        public IForgeTypeId ViewerBoundFarClipping => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundFarClipping-1.0.0");

        public IForgeTypeId ViewerBoundOffsetBottom => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundOffsetBottom-1.0.0");

        public IForgeTypeId ViewerBoundOffsetFar => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundOffsetFar-1.0.0");

        public IForgeTypeId ViewerBoundOffsetLeft => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundOffsetLeft-1.0.0");

        public IForgeTypeId ViewerBoundOffsetNear => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundOffsetNear-1.0.0");

        public IForgeTypeId ViewerBoundOffsetRight => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundOffsetRight-1.0.0");

        public IForgeTypeId ViewerBoundOffsetTop => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundOffsetTop-1.0.0");

        /// <summary>
        /// ViewerCropRegion is a prefix of the next two names, and a shorter name sorts before any
        /// longer name that starts with it. That places it ahead of ViewerCropRegionDisabled and
        /// ViewerCropRegionVisible.
        /// </summary>
        public IForgeTypeId ViewerCropRegion => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerCropRegion-1.0.0");

        public IForgeTypeId ViewerCropRegionDisabled => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerCropRegionDisabled-1.0.0");

        public IForgeTypeId ViewerCropRegionVisible => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerCropRegionVisible-1.0.0");

        public IForgeTypeId ViewerDetailNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerDetailNumber-1.0.0");

        public IForgeTypeId ViewerEyeElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerEyeElevation-1.0.0");

        public IForgeTypeId ViewerIsReference => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerIsReference-1.0.0");

        public IForgeTypeId ViewerModelClipBoxActive => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerModelClipBoxActive-1.0.0");

        public IForgeTypeId ViewerOptionVisibility => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerOptionVisibility-1.0.0");

        public IForgeTypeId ViewerPerspective => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerPerspective-1.0.0");

        /// <summary>
        /// The same prefix rule puts ViewerReferenceLabel directly before ViewerReferenceLabelText.
        /// The two ids differ only by the trailing Text.
        /// </summary>
        public IForgeTypeId ViewerReferenceLabel => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerReferenceLabel-1.0.0");

        public IForgeTypeId ViewerReferenceLabelText => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerReferenceLabelText-1.0.0");

        public IForgeTypeId ViewerSheetNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerSheetNumber-1.0.0");

        public IForgeTypeId ViewerShowUncropped => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerShowUncropped-1.0.0");

        public IForgeTypeId ViewerTargetElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerTargetElevation-1.0.0");

        public IForgeTypeId ViewerVolumeOfInterestCrop => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerVolumeOfInterestCrop-1.0.0");

        /// <summary>
        /// The Viewer block ends before ViewFamily because, after the shared view, e sorts before
        /// f. The ViewFamily entries then sort ahead of ViewFixedSketchPlane because Fa precedes
        /// Fi.
        /// </summary>
        public IForgeTypeId ViewFamily => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewFamily-1.0.0");

        public IForgeTypeId ViewFamilyAndTypeSchedules => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewFamilyAndTypeSchedules-1.0.0");

        public IForgeTypeId ViewFamilySchedules => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewFamilySchedules-1.0.0");

        public IForgeTypeId ViewFixedSketchPlane => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewFixedSketchPlane-1.0.0");

        /// <summary>
        /// The viewGraphSched block runs in letter order, so LocationsHigh precedes LocationsLow
        /// and Title precedes TopLevel, which precedes TotalColumns.
        /// </summary>
        public IForgeTypeId ViewGraphSchedBottomLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedBottomLevel-1.0.0");

        public IForgeTypeId ViewGraphSchedGridAppearance => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedGridAppearance-1.0.0");

        public IForgeTypeId ViewGraphSchedGroupSimilar => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedGroupSimilar-1.0.0");

        public IForgeTypeId ViewGraphSchedHiddenLevels => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedHiddenLevels-1.0.0");

        public IForgeTypeId ViewGraphSchedLevelRelativeBaseType => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedLevelRelativeBaseType-1.0.0");

        public IForgeTypeId ViewGraphSchedLocationsHigh => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedLocationsHigh-1.0.0");

        public IForgeTypeId ViewGraphSchedLocationsLow => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedLocationsLow-1.0.0");

        public IForgeTypeId ViewGraphSchedMaterialTypes => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedMaterialTypes-1.0.0");

        public IForgeTypeId ViewGraphSchedNumberColumns => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedNumberColumns-1.0.0");

        public IForgeTypeId ViewGraphSchedOffGrid => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedOffGrid-1.0.0");

        public IForgeTypeId ViewGraphSchedRowsCount => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedRowsCount-1.0.0");

        public IForgeTypeId ViewGraphSchedRowsFrom => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedRowsFrom-1.0.0");

        public IForgeTypeId ViewGraphSchedTextAppearance => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedTextAppearance-1.0.0");

        public IForgeTypeId ViewGraphSchedTitle => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedTitle-1.0.0");

        public IForgeTypeId ViewGraphSchedTopLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedTopLevel-1.0.0");

        public IForgeTypeId ViewGraphSchedTotalColumns => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedTotalColumns-1.0.0");

        public IForgeTypeId ViewGraphSchedTotalRows => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedTotalRows-1.0.0");

        public IForgeTypeId ViewGraphSchedUnitsFormat => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedUnitsFormat-1.0.0");

        /// <summary>
        /// ViewGraphSunPath and ViewGraphSunPathSize follow the whole graph schedule block because
        /// Su sorts after Sc.
        /// </summary>
        public IForgeTypeId ViewGraphSunPath => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSunPath-1.0.0");

        public IForgeTypeId ViewGraphSunPathSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSunPathSize-1.0.0");

        public IForgeTypeId ViewModelDisplayMode => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewModelDisplayMode-1.0.0");

        public IForgeTypeId ViewName => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewName-1.0.0");

        public IForgeTypeId ViewPartsVisibility => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewPartsVisibility-1.0.0");

        /// <summary>
        /// ViewPhase and ViewPhaseFilter come before the Viewport entries because, after the shared
        /// view, ph sorts before po.
        /// </summary>
        public IForgeTypeId ViewPhase => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewPhase-1.0.0");

        public IForgeTypeId ViewPhaseFilter => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewPhaseFilter-1.0.0");

        /// <summary>
        /// Within the Viewport block, the six ViewportAttr entries come first, then DetailNumber,
        /// Positioning, Scale, the two Sheet entries and the two View entries.
        /// </summary>
        public IForgeTypeId ViewportAttrLabelTag => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportAttrLabelTag-1.0.0");

        public IForgeTypeId ViewportAttrOrientationOnSheet => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportAttrOrientationOnSheet-1.0.0");

        public IForgeTypeId ViewportAttrPreserveTitlePosition => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportAttrPreserveTitlePosition-1.0.0");

        public IForgeTypeId ViewportAttrShowBox => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportAttrShowBox-1.0.0");

        public IForgeTypeId ViewportAttrShowExtensionLine => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportAttrShowExtensionLine-1.0.0");

        public IForgeTypeId ViewportAttrShowLabel => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportAttrShowLabel-1.0.0");

        public IForgeTypeId ViewportDetailNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportDetailNumber-1.0.0");

        public IForgeTypeId ViewportPositioning => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportPositioning-1.0.0");

        public IForgeTypeId ViewportScale => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportScale-1.0.0");

        public IForgeTypeId ViewportSheetName => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportSheetName-1.0.0");

        public IForgeTypeId ViewportSheetNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportSheetNumber-1.0.0");

        public IForgeTypeId ViewportView => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportView-1.0.0");

        public IForgeTypeId ViewportViewName => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportViewName-1.0.0");

        public IForgeTypeId ViewReferencingDetail => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewReferencingDetail-1.0.0");

        public IForgeTypeId ViewReferencingSheet => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewReferencingSheet-1.0.0");

        /// <summary>
        /// ViewScaleCustomname and ViewScaleHavename keep the lowercase n in their ids, because the
        /// id text copies the property name with only its first letter lowered.
        /// </summary>
        public IForgeTypeId ViewScale => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewScale-1.0.0");

        public IForgeTypeId ViewScaleCustomname => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewScaleCustomname-1.0.0");

        public IForgeTypeId ViewScaleHavename => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewScaleHavename-1.0.0");

        public IForgeTypeId ViewScalePulldownImperial => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewScalePulldownImperial-1.0.0");

        public IForgeTypeId ViewScalePulldownMetric => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewScalePulldownMetric-1.0.0");

        /// <summary>
        /// ViewScale entries precede ViewSchemaSetting entries because, after the shared viewSc, a
        /// sorts before h. ViewSchemaSettingForSystem precedes ViewSchemaSettingForSystemTemplate
        /// by the prefix rule.
        /// </summary>
        public IForgeTypeId ViewSchemaSettingForBuilding => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSchemaSettingForBuilding-1.0.0");

        public IForgeTypeId ViewSchemaSettingForSystem => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSchemaSettingForSystem-1.0.0");

        public IForgeTypeId ViewSchemaSettingForSystemTemplate => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSchemaSettingForSystemTemplate-1.0.0");

        /// <summary>
        /// ViewSheetViewportInfo comes before ViewShowGrids because She sorts before Sho, and the
        /// ViewShow entries then run Grids, HiddenLines, Massing.
        /// </summary>
        public IForgeTypeId ViewSheetViewportInfo => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSheetViewportInfo-1.0.0");

        public IForgeTypeId ViewShowGrids => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewShowGrids-1.0.0");

        public IForgeTypeId ViewShowHiddenLines => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewShowHiddenLines-1.0.0");

        public IForgeTypeId ViewShowMassing => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewShowMassing-1.0.0");

        /// <summary>
        /// ViewSlantedColumnSymbolOffset sorts just before the Solarstudy entries because Sl
        /// precedes So.
        /// </summary>
        public IForgeTypeId ViewSlantedColumnSymbolOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSlantedColumnSymbolOffset-1.0.0");

        /// <summary>
        /// The four viewSolarstudy entries close the list in letter order: AnimationSpeedText,
        /// AnimationSpeedValue, CurrentStudyTypeIndex, IsLightingStudyType.
        /// </summary>
        public IForgeTypeId ViewSolarstudyAnimationSpeedText => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyAnimationSpeedText-1.0.0");

        public IForgeTypeId ViewSolarstudyAnimationSpeedValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyAnimationSpeedValue-1.0.0");

        public IForgeTypeId ViewSolarstudyCurrentStudyTypeIndex => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyCurrentStudyTypeIndex-1.0.0");

        /// <summary>
        /// Like every getter here, this one does no lookup of its own; it only passes its literal
        /// to the ForgeTypeIdWrapper constructor and returns the new object as an IForgeTypeId.
        /// </summary>
        public IForgeTypeId ViewSolarstudyIsLightingStudyType => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyIsLightingStudyType-1.0.0");
    }
}
