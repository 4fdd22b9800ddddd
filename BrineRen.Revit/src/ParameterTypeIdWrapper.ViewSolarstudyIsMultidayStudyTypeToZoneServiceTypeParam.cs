/*
 * Exposes a fixed set of Revit parameter identifiers, each as a get-only property that wraps a
 * literal type-id string in a new ForgeTypeIdWrapper and returns it as IForgeTypeId. No field or
 * other state is stored or shared, so the properties can be read in any order once the object
 * exists. Every string here has the same shape: the prefix autodesk.revit.parameter, a colon, the
 * property name with its first letter lowercased, and the suffix -1.0.0. Callers pass these
 * objects around instead of handling the raw strings.
 */
namespace BrineRen.Revit
{
    using BrineRen.RevitCommon;
    using global::Autodesk.Revit.DB;
    using global::Autodesk.Revit.DB.ExtensibleStorage;

    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
		/// <summary>
		/// The body is an expression (=&gt;), not an initializer, so each get builds a new wrapper.
		/// Two reads of this property give two distinct objects, and callers cannot use reference
		/// identity to match identifiers. The same holds for every property below.
		/// </summary>
		public IForgeTypeId ViewSolarstudyIsMultidayStudyType => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyIsMultidayStudyType-1.0.0");

		/// <summary>
		/// The multiday, singleday and stillimage study-type identifiers are three independent
		/// strings. None of these properties reads or writes state, so using one has no effect on
		/// the others.
		/// </summary>
		public IForgeTypeId ViewSolarstudyIsSingledayStudyType => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyIsSingledayStudyType-1.0.0");

		public IForgeTypeId ViewSolarstudyIsStillimageStudyType => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyIsStillimageStudyType-1.0.0");

		/// <summary>
		/// Text and Value members come in pairs with different strings: this one ends in
		/// altitudeText-1.0.0 and the next in altitudeValue-1.0.0. Both have the static type
		/// IForgeTypeId, so the compiler will not catch a swap, and the caller would silently
		/// target the other identifier.
		/// </summary>
		public IForgeTypeId ViewSolarstudyLightingAltitudeText => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyLightingAltitudeText-1.0.0");

		public IForgeTypeId ViewSolarstudyLightingAltitudeValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyLightingAltitudeValue-1.0.0");

		public IForgeTypeId ViewSolarstudyLightingAzimuthText => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyLightingAzimuthText-1.0.0");

		public IForgeTypeId ViewSolarstudyLightingAzimuthValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyLightingAzimuthValue-1.0.0");

		/// <summary>
		/// Lighting, Multiday, Singleday and Still each have their own PresetIndex identifier.
		/// Their strings differ only in the word after viewSolarstudy.
		/// </summary>
		public IForgeTypeId ViewSolarstudyLightingPresetIndex => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyLightingPresetIndex-1.0.0");

		/// <summary>
		/// Worked mapping: ViewSolarstudyMultidayDatetimeText becomes
		/// viewSolarstudyMultidayDatetimeText. Only the first character changes case, and inner
		/// casing such as the lowercase t in Datetime is copied as written. A new member's string
		/// must follow the property name exactly, with no re-casing.
		/// </summary>
		public IForgeTypeId ViewSolarstudyMultidayDatetimeText => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyMultidayDatetimeText-1.0.0");

		public IForgeTypeId ViewSolarstudyMultidayFrameText => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyMultidayFrameText-1.0.0");

		/// <summary>
		/// FrameValue and FrameText below follow the same Text/Value pairing as the lighting
		/// members, with distinct strings.
		/// </summary>
		public IForgeTypeId ViewSolarstudyMultidayFrameValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyMultidayFrameValue-1.0.0");

		public IForgeTypeId ViewSolarstudyMultidayPresetIndex => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyMultidayPresetIndex-1.0.0");

		public IForgeTypeId ViewSolarstudyShadowsIntensityText => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyShadowsIntensityText-1.0.0");

		public IForgeTypeId ViewSolarstudyShadowsIntensityValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyShadowsIntensityValue-1.0.0");

		/// <summary>
		/// The singleday members mirror the multiday ones above, with Singleday in place of
		/// Multiday. Each string is complete on its own and is not built from the other.
		/// </summary>
		public IForgeTypeId ViewSolarstudySingledayDatetimeText => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudySingledayDatetimeText-1.0.0");

		public IForgeTypeId ViewSolarstudySingledayFrameText => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudySingledayFrameText-1.0.0");

		public IForgeTypeId ViewSolarstudySingledayFrameValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudySingledayFrameValue-1.0.0");

		public IForgeTypeId ViewSolarstudySingledayPresetIndex => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudySingledayPresetIndex-1.0.0");

		/// <summary>
		/// The still-image members split into date and time, each with its own Text and Value
		/// string, which gives four identifiers plus the preset index.
		/// </summary>
		public IForgeTypeId ViewSolarstudyStillDateText => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyStillDateText-1.0.0");

		public IForgeTypeId ViewSolarstudyStillDateValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyStillDateValue-1.0.0");

		public IForgeTypeId ViewSolarstudyStillPresetIndex => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyStillPresetIndex-1.0.0");

		public IForgeTypeId ViewSolarstudyStillTimeText => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyStillTimeText-1.0.0");

		public IForgeTypeId ViewSolarstudyStillTimeValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyStillTimeValue-1.0.0");

		/// <summary>
		/// SunIntensity is a separate Text/Value pair from the ShadowsIntensity pair above, even
		/// though the two names differ in only one word.
		/// </summary>
		public IForgeTypeId ViewSolarstudySunIntensityText => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudySunIntensityText-1.0.0");

		public IForgeTypeId ViewSolarstudySunIntensityValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudySunIntensityValue-1.0.0");

		/// <summary>
		/// ViewTemplateForSchedule is not derived from ViewTemplate. Both are full literal strings,
		/// so changing one leaves the other as it is.
		/// </summary>
		public IForgeTypeId ViewTemplate => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewTemplate-1.0.0");

		public IForgeTypeId ViewTemplateForSchedule => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewTemplateForSchedule-1.0.0");

		/// <summary>
		/// ViewType and ViewTypeSchedules map to viewType-1.0.0 and viewTypeSchedules-1.0.0. These
		/// are two unrelated literals that share a prefix.
		/// </summary>
		public IForgeTypeId ViewType => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewType-1.0.0");

		public IForgeTypeId ViewTypeSchedules => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewTypeSchedules-1.0.0");

		/// <summary>
		/// The underlay bottom and top identifiers are separate strings, with
		/// ViewUnderlayOrientation placed between them.
		/// </summary>
		public IForgeTypeId ViewUnderlayBottomId => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewUnderlayBottomId-1.0.0");

		public IForgeTypeId ViewUnderlayOrientation => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewUnderlayOrientation-1.0.0");

		public IForgeTypeId ViewUnderlayTopId => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewUnderlayTopId-1.0.0");

		public IForgeTypeId ViewVisibleCategories => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewVisibleCategories-1.0.0");

		/// <summary>
		/// The ten VisGraphics members share the prefix visGraphics. Designoptions keeps its
		/// lowercase o in both the property name and the string. Re-casing one without the other
		/// would break the rule that the string mirrors the name.
		/// </summary>
		public IForgeTypeId VisGraphicsAnalyticalModel => new ForgeTypeIdWrapper("autodesk.revit.parameter:visGraphicsAnalyticalModel-1.0.0");

		public IForgeTypeId VisGraphicsAnnotation => new ForgeTypeIdWrapper("autodesk.revit.parameter:visGraphicsAnnotation-1.0.0");

		public IForgeTypeId VisGraphicsCoordinationModel => new ForgeTypeIdWrapper("autodesk.revit.parameter:visGraphicsCoordinationModel-1.0.0");

		public IForgeTypeId VisGraphicsDesignoptions => new ForgeTypeIdWrapper("autodesk.revit.parameter:visGraphicsDesignoptions-1.0.0");

		public IForgeTypeId VisGraphicsFilters => new ForgeTypeIdWrapper("autodesk.revit.parameter:visGraphicsFilters-1.0.0");

		public IForgeTypeId VisGraphicsImport => new ForgeTypeIdWrapper("autodesk.revit.parameter:visGraphicsImport-1.0.0");

		public IForgeTypeId VisGraphicsModel => new ForgeTypeIdWrapper("autodesk.revit.parameter:visGraphicsModel-1.0.0");

		public IForgeTypeId VisGraphicsPointClouds => new ForgeTypeIdWrapper("autodesk.revit.parameter:visGraphicsPointClouds-1.0.0");

		/// <summary>
		/// RvtLinks stays as written in the string, as rvtLinks, with only the leading R
		/// lowercased.
		/// </summary>
		public IForgeTypeId VisGraphicsRvtLinks => new ForgeTypeIdWrapper("autodesk.revit.parameter:visGraphicsRvtLinks-1.0.0");

		public IForgeTypeId VisGraphicsWorksets => new ForgeTypeIdWrapper("autodesk.revit.parameter:visGraphicsWorksets-1.0.0");

		/// <summary>
		/// VoidCutsGeometry and the Volume members that follow use the same name-to-string rule and
		/// version suffix as the View members.
		/// </summary>
		public IForgeTypeId VoidCutsGeometry => new ForgeTypeIdWrapper("autodesk.revit.parameter:voidCutsGeometry-1.0.0");

		/// <summary>
		/// VolumeCut, VolumeFill and VolumeNet are three independent identifiers. Nothing in this
		/// class relates them to each other or computes one from another.
		/// </summary>
		public IForgeTypeId VolumeCut => new ForgeTypeIdWrapper("autodesk.revit.parameter:volumeCut-1.0.0");

		public IForgeTypeId VolumeFill => new ForgeTypeIdWrapper("autodesk.revit.parameter:volumeFill-1.0.0");

		public IForgeTypeId VolumeNet => new ForgeTypeIdWrapper("autodesk.revit.parameter:volumeNet-1.0.0");

		/// <summary>
		/// The three VolumeOfInterest identifiers share the prefix volumeOfInterest and differ only
		/// in their last word.
		/// </summary>
		public IForgeTypeId VolumeOfInterestHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:volumeOfInterestHeight-1.0.0");

		public IForgeTypeId VolumeOfInterestName => new ForgeTypeIdWrapper("autodesk.revit.parameter:volumeOfInterestName-1.0.0");

		public IForgeTypeId VolumeOfInterestViewsVisible => new ForgeTypeIdWrapper("autodesk.revit.parameter:volumeOfInterestViewsVisible-1.0.0");

		/// <summary>
		/// WalkthroughFramesCount maps to walkthroughFramesCount-1.0.0. Count is part of the
		/// literal, not a number computed here.
		/// </summary>
		public IForgeTypeId WalkthroughFramesCount => new ForgeTypeIdWrapper("autodesk.revit.parameter:walkthroughFramesCount-1.0.0");

		/// <summary>
		/// Wall identifiers keep suffixes such as Param and Id inside the string. For example,
		/// wallAlignKeyRefParam would become a different string if Param were dropped.
		/// </summary>
		public IForgeTypeId WallAlignKeyRefParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallAlignKeyRefParam-1.0.0");

		/// <summary>
		/// WallAttrDefheightParam has a lowercase h in Defheight, while WallAttrHeightParam below
		/// has a capital H. The two strings differ in more than one character, so they are not
		/// simply case variants.
		/// </summary>
		public IForgeTypeId WallAttrDefheightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallAttrDefheightParam-1.0.0");

		public IForgeTypeId WallAttrHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallAttrHeightParam-1.0.0");

		public IForgeTypeId WallAttrRoomBounding => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallAttrRoomBounding-1.0.0");

		public IForgeTypeId WallAttrWidthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallAttrWidthParam-1.0.0");

		public IForgeTypeId WallBaseConstraint => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallBaseConstraint-1.0.0");

		public IForgeTypeId WallBaseHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallBaseHeightParam-1.0.0");

		public IForgeTypeId WallBaseOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallBaseOffset-1.0.0");

		public IForgeTypeId WallBottomExtensionDistParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallBottomExtensionDistParam-1.0.0");

		public IForgeTypeId WallBottomIsAttached => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallBottomIsAttached-1.0.0");

		public IForgeTypeId WallCrossSection => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallCrossSection-1.0.0");

		public IForgeTypeId WallHeightType => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallHeightType-1.0.0");

		/// <summary>
		/// WallKeyRefParam is a separate string from WallAlignKeyRefParam above, even though one
		/// name ends with the other.
		/// </summary>
		public IForgeTypeId WallKeyRefParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallKeyRefParam-1.0.0");

		public IForgeTypeId WallLocationLineOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallLocationLineOffsetParam-1.0.0");

		public IForgeTypeId WallSingleSlantAngleFromVertical => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSingleSlantAngleFromVertical-1.0.0");

		public IForgeTypeId WallStructuralSignificant => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallStructuralSignificant-1.0.0");

		/// <summary>
		/// WallStructuralUsageParam and WallStructureIdParam use different stems (Structural versus
		/// Structure). The strings must keep that difference exactly.
		/// </summary>
		public IForgeTypeId WallStructuralUsageParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallStructuralUsageParam-1.0.0");

		public IForgeTypeId WallStructureIdParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallStructureIdParam-1.0.0");

		/// <summary>
		/// The WallSweep members share the prefix wallSweep. Their strings run through
		/// wallSweepWallSubcategoryId in the same pattern.
		/// </summary>
		public IForgeTypeId WallSweepCutByInsertsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepCutByInsertsParam-1.0.0");

		public IForgeTypeId WallSweepCutsWallParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepCutsWallParam-1.0.0");

		public IForgeTypeId WallSweepDefaultSetbackParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepDefaultSetbackParam-1.0.0");

		public IForgeTypeId WallSweepLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepLevelParam-1.0.0");

		public IForgeTypeId WallSweepOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepOffsetParam-1.0.0");

		public IForgeTypeId WallSweepOrientation => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepOrientation-1.0.0");

		public IForgeTypeId WallSweepProfileParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepProfileParam-1.0.0");

		/// <summary>
		/// WallSweepWallOffsetParam and WallSweepOffsetParam above are two different identifiers.
		/// Only the word Wall in the middle separates them, so a copy-paste slip here would compile
		/// without error.
		/// </summary>
		public IForgeTypeId WallSweepWallOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepWallOffsetParam-1.0.0");

		public IForgeTypeId WallSweepWallSubcategoryId => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepWallSubcategoryId-1.0.0");

		/// <summary>
		/// Instance tapered members start here. The WallType default tapered angles further down
		/// are separate strings with the prefix wallTypeDefault.
		/// </summary>
		public IForgeTypeId WallTaperedExteriorInwardAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTaperedExteriorInwardAngle-1.0.0");

		public IForgeTypeId WallTaperedInteriorInwardAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTaperedInteriorInwardAngle-1.0.0");

		public IForgeTypeId WallTaperedUseInstanceAngles => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTaperedUseInstanceAngles-1.0.0");

		public IForgeTypeId WallTaperedWidthAtBottom => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTaperedWidthAtBottom-1.0.0");

		public IForgeTypeId WallTaperedWidthAtTop => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTaperedWidthAtTop-1.0.0");

		public IForgeTypeId WallTopExtensionDistParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTopExtensionDistParam-1.0.0");

		public IForgeTypeId WallTopIsAttached => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTopIsAttached-1.0.0");

		public IForgeTypeId WallTopOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTopOffset-1.0.0");

		/// <summary>
		/// These default angles match the instance angles above except for the wallTypeDefault
		/// prefix. A caller reading the wrong one gets a valid object that names the other
		/// identifier.
		/// </summary>
		public IForgeTypeId WallTypeDefaultTaperedExteriorInwardAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTypeDefaultTaperedExteriorInwardAngle-1.0.0");

		public IForgeTypeId WallTypeDefaultTaperedInteriorInwardAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTypeDefaultTaperedInteriorInwardAngle-1.0.0");

		public IForgeTypeId WallTypeWidthMeasuredAt => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTypeWidthMeasuredAt-1.0.0");

		public IForgeTypeId WallUserHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallUserHeightParam-1.0.0");

		/// <summary>
		/// WindowTypeId and WindowTypeName are two strings. Neither is looked up from the other.
		/// </summary>
		public IForgeTypeId WindowTypeId => new ForgeTypeIdWrapper("autodesk.revit.parameter:windowTypeId-1.0.0");

		public IForgeTypeId WindowTypeName => new ForgeTypeIdWrapper("autodesk.revit.parameter:windowTypeName-1.0.0");

		/// <summary>
		/// The Witns members keep the stem witns exactly as written in both the property names and
		/// the strings.
		/// </summary>
		public IForgeTypeId WitnsLineExtension => new ForgeTypeIdWrapper("autodesk.revit.parameter:witnsLineExtension-1.0.0");

		public IForgeTypeId WitnsLineGapToElt => new ForgeTypeIdWrapper("autodesk.revit.parameter:witnsLineGapToElt-1.0.0");

		public IForgeTypeId WitnsLineTickMark => new ForgeTypeIdWrapper("autodesk.revit.parameter:witnsLineTickMark-1.0.0");

		/// <summary>
		/// WrappingAtEndsParam and WrappingAtInsertsParam follow the usual rule: leading letter
		/// lowercased, Param kept.
		/// </summary>
		public IForgeTypeId WrappingAtEndsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wrappingAtEndsParam-1.0.0");

		public IForgeTypeId WrappingAtInsertsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wrappingAtInsertsParam-1.0.0");

		/// <summary>
		/// Single-letter axis names still follow the rule. Y becomes yJustification, and
		/// YzJustification becomes yzJustification because only the leading Y changes and z is
		/// already lowercase.
		/// </summary>
		public IForgeTypeId YJustification => new ForgeTypeIdWrapper("autodesk.revit.parameter:yJustification-1.0.0");

		public IForgeTypeId YOffsetValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:yOffsetValue-1.0.0");

		public IForgeTypeId YzJustification => new ForgeTypeIdWrapper("autodesk.revit.parameter:yzJustification-1.0.0");

		public IForgeTypeId ZJustification => new ForgeTypeIdWrapper("autodesk.revit.parameter:zJustification-1.0.0");

		public IForgeTypeId ZOffsetValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:zOffsetValue-1.0.0");

		/// <summary>
		/// Adding a property whose name already exists in this class fails to compile. Two
		/// different names that hold the same string compile fine, though, so each new literal has
		/// to be checked by hand against the property name.
		/// </summary>
		public IForgeTypeId ZoneAirChangesPerHour => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneAirChangesPerHour-1.0.0");

		public IForgeTypeId ZoneAirVolumeCalculationTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneAirVolumeCalculationTypeParam-1.0.0");

		public IForgeTypeId ZoneArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneArea-1.0.0");

		public IForgeTypeId ZoneAreaGross => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneAreaGross-1.0.0");

		/// <summary>
		/// The calculated area-per-load and load-per-area members are distinct strings, for example
		/// zoneCalculatedAreaPerCoolingLoadParam versus zoneCalculatedCoolingLoadPerAreaParam. Word
		/// order decides which identifier is meant.
		/// </summary>
		public IForgeTypeId ZoneCalculatedAreaPerCoolingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedAreaPerCoolingLoadParam-1.0.0");

		public IForgeTypeId ZoneCalculatedAreaPerHeatingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedAreaPerHeatingLoadParam-1.0.0");

		public IForgeTypeId ZoneCalculatedCoolingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedCoolingLoadParam-1.0.0");

		public IForgeTypeId ZoneCalculatedCoolingLoadPerAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedCoolingLoadPerAreaParam-1.0.0");

		public IForgeTypeId ZoneCalculatedHeatingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedHeatingLoadParam-1.0.0");

		public IForgeTypeId ZoneCalculatedHeatingLoadPerAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedHeatingLoadPerAreaParam-1.0.0");

		/// <summary>
		/// Hydronic members keep Coolingflow and Heatingflow with a lowercase f in both the name
		/// and the string.
		/// </summary>
		public IForgeTypeId ZoneCalculatedHydronicCoolingflowParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedHydronicCoolingflowParam-1.0.0");

		public IForgeTypeId ZoneCalculatedHydronicHeatingflowParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedHydronicHeatingflowParam-1.0.0");

		public IForgeTypeId ZoneCalculatedSupplyAirflowParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedSupplyAirflowParam-1.0.0");

		public IForgeTypeId ZoneCalculatedSupplyAirflowPerAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedSupplyAirflowPerAreaParam-1.0.0");

		public IForgeTypeId ZoneCoilBypassPercentageParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCoilBypassPercentageParam-1.0.0");

		public IForgeTypeId ZoneCoolingAirTemperatureParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCoolingAirTemperatureParam-1.0.0");

		public IForgeTypeId ZoneCoolingInformationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCoolingInformationParam-1.0.0");

		public IForgeTypeId ZoneCoolingSetPointParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCoolingSetPointParam-1.0.0");

		public IForgeTypeId ZoneDehumidificationSetPointParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneDehumidificationSetPointParam-1.0.0");

		/// <summary>
		/// ZoneDesignCoolTemperature and ZoneDesignHeatTemperature have no Param suffix, unlike
		/// most Zone members. The string follows the property name, so no suffix is added.
		/// </summary>
		public IForgeTypeId ZoneDesignCoolTemperature => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneDesignCoolTemperature-1.0.0");

		public IForgeTypeId ZoneDesignHeatTemperature => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneDesignHeatTemperature-1.0.0");

		public IForgeTypeId ZoneHeatingAirTemperatureParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneHeatingAirTemperatureParam-1.0.0");

		public IForgeTypeId ZoneHeatingInformationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneHeatingInformationParam-1.0.0");

		public IForgeTypeId ZoneHeatingSetPointParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneHeatingSetPointParam-1.0.0");

		public IForgeTypeId ZoneHumidificationSetPointParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneHumidificationSetPointParam-1.0.0");

		/// <summary>
		/// ZoneLevelOffset and ZoneLevelOffsetTop are separate strings. One name extends the other,
		/// but each literal is written out in full.
		/// </summary>
		public IForgeTypeId ZoneLevelId => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneLevelId-1.0.0");

		public IForgeTypeId ZoneLevelOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneLevelOffset-1.0.0");

		public IForgeTypeId ZoneLevelOffsetTop => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneLevelOffsetTop-1.0.0");

		public IForgeTypeId ZoneName => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneName-1.0.0");

		/// <summary>
		/// Oa and Ach stay as written in the string, as zoneOaRatePerAchParam.
		/// </summary>
		public IForgeTypeId ZoneOaRatePerAchParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneOaRatePerAchParam-1.0.0");

		public IForgeTypeId ZoneOutdoorAirInformationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneOutdoorAirInformationParam-1.0.0");

		/// <summary>
		/// ZoneOutsideAirFlowPerArea and ZoneOutsideAirPerAreaParam below are different
		/// identifiers. The first has Flow and no Param, and the second has Param and no Flow. The
		/// same split holds for the PerPerson pair.
		/// </summary>
		public IForgeTypeId ZoneOutsideAirFlowPerArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneOutsideAirFlowPerArea-1.0.0");

		public IForgeTypeId ZoneOutsideAirFlowPerPerson => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneOutsideAirFlowPerPerson-1.0.0");

		public IForgeTypeId ZoneOutsideAirPerAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneOutsideAirPerAreaParam-1.0.0");

		public IForgeTypeId ZoneOutsideAirPerPersonParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneOutsideAirPerPersonParam-1.0.0");

		public IForgeTypeId ZonePerimeter => new ForgeTypeIdWrapper("autodesk.revit.parameter:zonePerimeter-1.0.0");

		/// <summary>
		/// ZonePhase and ZonePhaseId are two independent strings. Neither property reads the other.
		/// </summary>
		public IForgeTypeId ZonePhase => new ForgeTypeIdWrapper("autodesk.revit.parameter:zonePhase-1.0.0");

		public IForgeTypeId ZonePhaseId => new ForgeTypeIdWrapper("autodesk.revit.parameter:zonePhaseId-1.0.0");

		/// <summary>
		/// This is the last identifier in the class, and it follows the same
		/// construct-on-every-read pattern as the rest.
		/// </summary>
		public IForgeTypeId ZoneServiceTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneServiceTypeParam-1.0.0");
	}
}
