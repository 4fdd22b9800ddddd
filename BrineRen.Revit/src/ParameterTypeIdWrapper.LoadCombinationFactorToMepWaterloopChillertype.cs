/*
 * Exposes Revit parameter identifiers as read-only properties of ParameterTypeIdWrapper, each
 * typed as IForgeTypeId so callers depend only on that interface. Every getter builds a new
 * ForgeTypeIdWrapper from a fixed string of the form "autodesk.revit.parameter:<name>-1.0.0",
 * where <name> is the property name with its first letter lowercased. Nothing is stored and no
 * call order is needed: each read stands alone and allocates its own wrapper. The entries run in
 * alphabetical order ignoring case, from LoadCombinationFactor to MepWaterloopChillertype.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// Worked example of the mapping: LoadCombinationFactor lowercases its first letter to
        /// loadCombinationFactor, which sits between the "autodesk.revit.parameter:" schema prefix
        /// and the "-1.0.0" version suffix. A new entry must follow the same pattern by hand,
        /// because the compiler does not check the string and a mistyped name still builds.
        /// </summary>
        public IForgeTypeId LoadCombinationFactor { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadCombinationFactor-1.0.0"); }
        /// <summary>
        /// Because the getter uses new on every read, two reads of LoadCombinationName give two
        /// distinct objects; whether they compare equal depends on ForgeTypeIdWrapper's own
        /// equality, so a caller that needs one identity should keep the instance it got.
        /// </summary>
        public IForgeTypeId LoadCombinationName { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadCombinationName-1.0.0"); }
        public IForgeTypeId LoadComments { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadComments-1.0.0"); }
        public IForgeTypeId LoadDescription { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadDescription-1.0.0"); }
        /// <summary>
        /// Fx, Fy and Fz are separate properties, each with its own string; copying one axis's
        /// string into another entry would still build and would yield a different parameter's
        /// identifier.
        /// </summary>
        public IForgeTypeId LoadForceFx { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadForceFx-1.0.0"); }
        public IForgeTypeId LoadForceFy { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadForceFy-1.0.0"); }
        public IForgeTypeId LoadForceFz { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadForceFz-1.0.0"); }
        /// <summary>
        /// The LoadIs entries follow the same mapping, e.g. LoadIsConstrainedOnHost becomes
        /// loadIsConstrainedOnHost; every capital after the first letter stays unchanged in the
        /// string.
        /// </summary>
        public IForgeTypeId LoadIsConstrainedOnHost { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadIsConstrainedOnHost-1.0.0"); }
        public IForgeTypeId LoadIsHosted { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadIsHosted-1.0.0"); }
        public IForgeTypeId LoadIsProjected { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadIsProjected-1.0.0"); }
        public IForgeTypeId LoadIsReaction { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadIsReaction-1.0.0"); }
        public IForgeTypeId LoadIsUniform { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadIsUniform-1.0.0"); }
        /// <summary>
        /// The trailing digit belongs to the name, not the version: LoadLinearForceFx1 maps to
        /// loadLinearForceFx1-1.0.0 and LoadLinearForceFx2 to a different string ending in
        /// Fx2-1.0.0. Only the text after the last hyphen is the version.
        /// </summary>
        public IForgeTypeId LoadLinearForceFx1 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadLinearForceFx1-1.0.0"); }
        public IForgeTypeId LoadLinearForceFx2 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadLinearForceFx2-1.0.0"); }
        public IForgeTypeId LoadLinearForceFy1 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadLinearForceFy1-1.0.0"); }
        public IForgeTypeId LoadLinearForceFy2 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadLinearForceFy2-1.0.0"); }
        public IForgeTypeId LoadLinearForceFz1 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadLinearForceFz1-1.0.0"); }
        public IForgeTypeId LoadLinearForceFz2 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadLinearForceFz2-1.0.0"); }
        /// <summary>
        /// LoadLinearLength sorts after the six LoadLinearForce entries because 'F' comes before
        /// 'L', which keeps the alphabetical run intact.
        /// </summary>
        public IForgeTypeId LoadLinearLength { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadLinearLength-1.0.0"); }
        /// <summary>
        /// LoadMomentMx, LoadMomentMx1 and LoadMomentMx2 are three distinct identifiers; the
        /// unnumbered one sorts first because a name precedes any longer name that starts with it,
        /// and the same holds for the My and Mz triples below.
        /// </summary>
        public IForgeTypeId LoadMomentMx { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadMomentMx-1.0.0"); }
        public IForgeTypeId LoadMomentMx1 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadMomentMx1-1.0.0"); }
        public IForgeTypeId LoadMomentMx2 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadMomentMx2-1.0.0"); }
        public IForgeTypeId LoadMomentMy { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadMomentMy-1.0.0"); }
        public IForgeTypeId LoadMomentMy1 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadMomentMy1-1.0.0"); }
        public IForgeTypeId LoadMomentMy2 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadMomentMy2-1.0.0"); }
        public IForgeTypeId LoadMomentMz { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadMomentMz-1.0.0"); }
        public IForgeTypeId LoadMomentMz1 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadMomentMz1-1.0.0"); }
        public IForgeTypeId LoadMomentMz2 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadMomentMz2-1.0.0"); }
        /// <summary>
        /// LoadNatureName, LoadUsageName and LoadUseLocalCoordinateSystem close the Load run;
        /// "Usage" precedes "Use" because 'a' sorts before 'e'.
        /// </summary>
        public IForgeTypeId LoadNatureName { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadNatureName-1.0.0"); }
        public IForgeTypeId LoadUsageName { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadUsageName-1.0.0"); }
        public IForgeTypeId LoadUseLocalCoordinateSystem { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadUseLocalCoordinateSystem-1.0.0"); }
        /// <summary>
        /// The Lock and Locked entries follow the Load run; LockAlignmentUiToggle sorts before
        /// LockedBaseOffset because 'A' comes before 'e' once case is ignored.
        /// </summary>
        public IForgeTypeId LockAlignmentUiToggle { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:lockAlignmentUiToggle-1.0.0"); }
        public IForgeTypeId LockedBaseOffset { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:lockedBaseOffset-1.0.0"); }
        public IForgeTypeId LockedEndOffset { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:lockedEndOffset-1.0.0"); }
        public IForgeTypeId LockedStartOffset { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:lockedStartOffset-1.0.0"); }
        public IForgeTypeId LockedTopOffset { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:lockedTopOffset-1.0.0"); }
        public IForgeTypeId LowestAssociatedLevel { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:lowestAssociatedLevel-1.0.0"); }
        /// <summary>
        /// LvMullionLeg1 and LvMullionLeg2 keep their names exactly as written, giving
        /// lvMullionLeg1 and lvMullionLeg2; only the first letter is lowercased and the digit stays
        /// part of the name.
        /// </summary>
        public IForgeTypeId LvMullionLeg1 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:lvMullionLeg1-1.0.0"); }
        public IForgeTypeId LvMullionLeg2 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:lvMullionLeg2-1.0.0"); }
        /// <summary>
        /// Each Markups property maps one-to-one to its own string; MarkupsCreated precedes
        /// MarkupsCreator because 'e' sorts before 'o' where the two names first differ.
        /// </summary>
        public IForgeTypeId MarkupsCreated { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:markupsCreated-1.0.0"); }
        public IForgeTypeId MarkupsCreator { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:markupsCreator-1.0.0"); }
        public IForgeTypeId MarkupsHistory { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:markupsHistory-1.0.0"); }
        public IForgeTypeId MarkupsLabel { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:markupsLabel-1.0.0"); }
        public IForgeTypeId MarkupsModified { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:markupsModified-1.0.0"); }
        public IForgeTypeId MarkupsNotes { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:markupsNotes-1.0.0"); }
        public IForgeTypeId MarkupsPrivate { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:markupsPrivate-1.0.0"); }
        public IForgeTypeId MarkupsStatus { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:markupsStatus-1.0.0"); }
        /// <summary>
        /// The MassData run keeps every inner capital, so MassDataMassExteriorWallArea becomes
        /// massDataMassExteriorWallArea with the repeated Mass left in place.
        /// </summary>
        public IForgeTypeId MassDataConceptualConstruction { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataConceptualConstruction-1.0.0"); }
        public IForgeTypeId MassDataGlazingIsShaded { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataGlazingIsShaded-1.0.0"); }
        public IForgeTypeId MassDataMassExteriorWallArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataMassExteriorWallArea-1.0.0"); }
        public IForgeTypeId MassDataMassInteriorWallArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataMassInteriorWallArea-1.0.0"); }
        public IForgeTypeId MassDataMassOpeningArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataMassOpeningArea-1.0.0"); }
        public IForgeTypeId MassDataMassRoofArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataMassRoofArea-1.0.0"); }
        public IForgeTypeId MassDataMassSkylightArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataMassSkylightArea-1.0.0"); }
        public IForgeTypeId MassDataMassWindowArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataMassWindowArea-1.0.0"); }
        public IForgeTypeId MassDataPercentageGlazing { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataPercentageGlazing-1.0.0"); }
        public IForgeTypeId MassDataPercentageSkylights { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataPercentageSkylights-1.0.0"); }
        public IForgeTypeId MassDataShadeDepth { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataShadeDepth-1.0.0"); }
        public IForgeTypeId MassDataSillHeight { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataSillHeight-1.0.0"); }
        public IForgeTypeId MassDataSkylightWidth { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataSkylightWidth-1.0.0"); }
        public IForgeTypeId MassDataSlab { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataSlab-1.0.0"); }
        public IForgeTypeId MassDataSubcategory { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataSubcategory-1.0.0"); }
        /// <summary>
        /// MassDataSurfaceDataSource capitalizes Data in its second use, while
        /// MassSurfacedataMaterial below does not; each string copies its own property's casing, so
        /// neither should be changed to match the other.
        /// </summary>
        public IForgeTypeId MassDataSurfaceDataSource { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataSurfaceDataSource-1.0.0"); }
        public IForgeTypeId MassDataUnderground { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataUnderground-1.0.0"); }
        /// <summary>
        /// The Mass entries after the MassData run continue the same order, with "D" before "F"
        /// separating the two runs.
        /// </summary>
        public IForgeTypeId MassFloorAreaLevels { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massFloorAreaLevels-1.0.0"); }
        public IForgeTypeId MassGrossArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massGrossArea-1.0.0"); }
        public IForgeTypeId MassGrossSurfaceArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massGrossSurfaceArea-1.0.0"); }
        public IForgeTypeId MassGrossVolume { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massGrossVolume-1.0.0"); }
        /// <summary>
        /// MassingIntegrationLevel sits between MassGrossVolume and MassSurfacedataMaterial only
        /// when case is ignored; a strict ordinal sort would put it after the capital-S and
        /// capital-Z entries, so new entries go by the case-insensitive rule.
        /// </summary>
        public IForgeTypeId MassingIntegrationLevel { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massingIntegrationLevel-1.0.0"); }
        public IForgeTypeId MassSurfacedataMaterial { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massSurfacedataMaterial-1.0.0"); }
        /// <summary>
        /// MassZoneConditionTypeParam and MassZoneSpaceTypeParam carry Param inside the name, and
        /// the string keeps it, e.g. massZoneConditionTypeParam-1.0.0.
        /// </summary>
        public IForgeTypeId MassZoneConditionTypeParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massZoneConditionTypeParam-1.0.0"); }
        public IForgeTypeId MassZoneFloorArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massZoneFloorArea-1.0.0"); }
        public IForgeTypeId MassZoneMaterial { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massZoneMaterial-1.0.0"); }
        public IForgeTypeId MassZoneSpaceTypeParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massZoneSpaceTypeParam-1.0.0"); }
        public IForgeTypeId MassZoneVolume { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massZoneVolume-1.0.0"); }
        /// <summary>
        /// Matchline entries follow every Mass entry since "mat" comes after "mas"; each of the
        /// four maps to its own string.
        /// </summary>
        public IForgeTypeId MatchlineBottomOffset { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:matchlineBottomOffset-1.0.0"); }
        public IForgeTypeId MatchlineBottomPlane { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:matchlineBottomPlane-1.0.0"); }
        public IForgeTypeId MatchlineTopOffset { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:matchlineTopOffset-1.0.0"); }
        public IForgeTypeId MatchlineTopPlane { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:matchlineTopPlane-1.0.0"); }
        /// <summary>
        /// MaterialArea precedes MaterialAspaint because 'r' sorts before 's'; MaterialAspaint
        /// keeps its lowercase "paint" in the string as materialAspaint.
        /// </summary>
        public IForgeTypeId MaterialArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialArea-1.0.0"); }
        public IForgeTypeId MaterialAspaint { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialAspaint-1.0.0"); }
        /// <summary>
        /// Each MaterialAssetParam entry maps to materialAssetParam followed by the rest of its
        /// name, e.g. MaterialAssetParamSourceUrl to materialAssetParamSourceUrl-1.0.0.
        /// </summary>
        public IForgeTypeId MaterialAssetParamAssetLibId { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialAssetParamAssetLibId-1.0.0"); }
        public IForgeTypeId MaterialAssetParamCommonSharedAsset { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialAssetParamCommonSharedAsset-1.0.0"); }
        public IForgeTypeId MaterialAssetParamExternalMaterialId { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialAssetParamExternalMaterialId-1.0.0"); }
        public IForgeTypeId MaterialAssetParamSource { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialAssetParamSource-1.0.0"); }
        public IForgeTypeId MaterialAssetParamSourceUrl { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialAssetParamSourceUrl-1.0.0"); }
        public IForgeTypeId MaterialIdParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialIdParam-1.0.0"); }
        public IForgeTypeId MaterialName { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialName-1.0.0"); }
        /// <summary>
        /// The MaterialParam entries repeat the mapping for Color, Glow, Shininess, Smoothness and
        /// Transparency, one string each.
        /// </summary>
        public IForgeTypeId MaterialParamColor { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialParamColor-1.0.0"); }
        public IForgeTypeId MaterialParamGlow { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialParamGlow-1.0.0"); }
        public IForgeTypeId MaterialParamShininess { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialParamShininess-1.0.0"); }
        public IForgeTypeId MaterialParamSmoothness { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialParamSmoothness-1.0.0"); }
        public IForgeTypeId MaterialParamTransparency { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialParamTransparency-1.0.0"); }
        public IForgeTypeId MaterialVolume { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialVolume-1.0.0"); }
        /// <summary>
        /// MeasureFromStructure sorts after MaterialVolume because "mea" follows "mat", and before
        /// the Mechanical entries because "mea" precedes "mec".
        /// </summary>
        public IForgeTypeId MeasureFromStructure { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:measureFromStructure-1.0.0"); }
        /// <summary>
        /// The four MechanicalEquipmentSet entries differ only in their final word, so the tail of
        /// each string is what tells them apart.
        /// </summary>
        public IForgeTypeId MechanicalEquipmentSetIdParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mechanicalEquipmentSetIdParam-1.0.0"); }
        public IForgeTypeId MechanicalEquipmentSetName { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mechanicalEquipmentSetName-1.0.0"); }
        public IForgeTypeId MechanicalEquipmentSetOnDuty { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mechanicalEquipmentSetOnDuty-1.0.0"); }
        public IForgeTypeId MechanicalEquipmentSetOnStandby { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mechanicalEquipmentSetOnStandby-1.0.0"); }
        /// <summary>
        /// The Mep entries start here; lowercasing the first letter gives strings such as
        /// mepAirloopFantype, where the inner lowercase "type" is kept as written.
        /// </summary>
        public IForgeTypeId MepAirloopFantype { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAirloopFantype-1.0.0"); }
        public IForgeTypeId MepAirloopHeatexchangerType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAirloopHeatexchangerType-1.0.0"); }
        public IForgeTypeId MepAirloopPreheatCoiltype { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAirloopPreheatCoiltype-1.0.0"); }
        /// <summary>
        /// The MepAnalytical run puts ElecCurrent before ElecCurrentRating, since a name precedes
        /// any longer name that starts with it.
        /// </summary>
        public IForgeTypeId MepAnalyticalCriticalpathParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAnalyticalCriticalpathParam-1.0.0"); }
        public IForgeTypeId MepAnalyticalElecCurrent { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAnalyticalElecCurrent-1.0.0"); }
        public IForgeTypeId MepAnalyticalElecCurrentRating { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAnalyticalElecCurrentRating-1.0.0"); }
        public IForgeTypeId MepAnalyticalElecVoltage { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAnalyticalElecVoltage-1.0.0"); }
        public IForgeTypeId MepAnalyticalEquipmentName { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAnalyticalEquipmentName-1.0.0"); }
        public IForgeTypeId MepAnalyticalLoopBoundaryParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAnalyticalLoopBoundaryParam-1.0.0"); }
        public IForgeTypeId MepAnalyticalLoopName { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAnalyticalLoopName-1.0.0"); }
        public IForgeTypeId MepAnalyticalPipeDesignflow { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAnalyticalPipeDesignflow-1.0.0"); }
        /// <summary>
        /// MepChilledWaterLoop keeps its capital W, giving mepChilledWaterLoop, while the Hotwater
        /// loops below write "water" in lowercase; each string copies its own property's casing.
        /// </summary>
        public IForgeTypeId MepChilledWaterLoop { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepChilledWaterLoop-1.0.0"); }
        public IForgeTypeId MepCondenserWaterLoop { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepCondenserWaterLoop-1.0.0"); }
        public IForgeTypeId MepCoolingCoilType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepCoolingCoilType-1.0.0"); }
        public IForgeTypeId MepElecZoneEquipmentType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepElecZoneEquipmentType-1.0.0"); }
        /// <summary>
        /// MepEquipmentCalcPipingflowParam precedes MepEquipmentClassification because "Calc" and
        /// "Clas" differ at their second letter, where 'a' comes before 'l'.
        /// </summary>
        public IForgeTypeId MepEquipmentCalcPipingflowParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepEquipmentCalcPipingflowParam-1.0.0"); }
        public IForgeTypeId MepEquipmentCalcPipingpressuredropParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepEquipmentCalcPipingpressuredropParam-1.0.0"); }
        public IForgeTypeId MepEquipmentClassification { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepEquipmentClassification-1.0.0"); }
        public IForgeTypeId MepHeatingCoilType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepHeatingCoilType-1.0.0"); }
        public IForgeTypeId MepHeatingHotwaterLoop { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepHeatingHotwaterLoop-1.0.0"); }
        public IForgeTypeId MepIgnoreFlowAnalysis { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepIgnoreFlowAnalysis-1.0.0"); }
        /// <summary>
        /// Each elevation comes in a plain form and an IncludeInsulation form, which are separate
        /// identifiers; the plain one sorts first as the shorter prefix, and the same pairing
        /// repeats in the Spot and Upper runs below.
        /// </summary>
        public IForgeTypeId MepLowerBottomElevation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepLowerBottomElevation-1.0.0"); }
        public IForgeTypeId MepLowerBottomElevationIncludeInsulation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepLowerBottomElevationIncludeInsulation-1.0.0"); }
        public IForgeTypeId MepLowerCenterlineElevation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepLowerCenterlineElevation-1.0.0"); }
        public IForgeTypeId MepLowerTopElevation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepLowerTopElevation-1.0.0"); }
        public IForgeTypeId MepLowerTopElevationIncludeInsulation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepLowerTopElevationIncludeInsulation-1.0.0"); }
        /// <summary>
        /// The MepPipe entries pair Lower and Upper with Invert and Obvert, giving four distinct
        /// strings.
        /// </summary>
        public IForgeTypeId MepPipeLowerInvertElevation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepPipeLowerInvertElevation-1.0.0"); }
        public IForgeTypeId MepPipeLowerObvertElevation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepPipeLowerObvertElevation-1.0.0"); }
        public IForgeTypeId MepPipeUpperInvertElevation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepPipeUpperInvertElevation-1.0.0"); }
        public IForgeTypeId MepPipeUpperObvertElevation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepPipeUpperObvertElevation-1.0.0"); }
        /// <summary>
        /// MepPreheatHotwaterLoop falls between the MepPipe entries and MepProfileTypeParam because
        /// "pre" sorts between "pip" and "pro".
        /// </summary>
        public IForgeTypeId MepPreheatHotwaterLoop { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepPreheatHotwaterLoop-1.0.0"); }
        public IForgeTypeId MepProfileTypeParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepProfileTypeParam-1.0.0"); }
        /// <summary>
        /// MepReheatCoilType and MepReheatHotwaterLoop share the Reheat prefix; 'C' precedes 'H',
        /// so the coil type comes first.
        /// </summary>
        public IForgeTypeId MepReheatCoilType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepReheatCoilType-1.0.0"); }
        public IForgeTypeId MepReheatHotwaterLoop { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepReheatHotwaterLoop-1.0.0"); }
        /// <summary>
        /// The MepSpot entries use the same five elevation names as the MepLower and MepUpper runs,
        /// so each prefix has to be written into its own string by hand.
        /// </summary>
        public IForgeTypeId MepSpotBottomElevation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepSpotBottomElevation-1.0.0"); }
        public IForgeTypeId MepSpotBottomElevationIncludeInsulation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepSpotBottomElevationIncludeInsulation-1.0.0"); }
        public IForgeTypeId MepSpotCenterlineElevation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepSpotCenterlineElevation-1.0.0"); }
        public IForgeTypeId MepSpotTopElevation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepSpotTopElevation-1.0.0"); }
        public IForgeTypeId MepSpotTopElevationIncludeInsulation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepSpotTopElevationIncludeInsulation-1.0.0"); }
        /// <summary>
        /// The two MepSystem GraphicsOverrides entries differ only in Fill versus Line, and 'F'
        /// sorts first.
        /// </summary>
        public IForgeTypeId MepSystemFillGraphicsOverridesParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepSystemFillGraphicsOverridesParam-1.0.0"); }
        public IForgeTypeId MepSystemLineGraphicsOverridesParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepSystemLineGraphicsOverridesParam-1.0.0"); }
        /// <summary>
        /// MepUpper mirrors the MepLower run name for name, differing only in the Upper word, which
        /// each string copies.
        /// </summary>
        public IForgeTypeId MepUpperBottomElevation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepUpperBottomElevation-1.0.0"); }
        public IForgeTypeId MepUpperBottomElevationIncludeInsulation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepUpperBottomElevationIncludeInsulation-1.0.0"); }
        public IForgeTypeId MepUpperCenterlineElevation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepUpperCenterlineElevation-1.0.0"); }
        public IForgeTypeId MepUpperTopElevation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepUpperTopElevation-1.0.0"); }
        public IForgeTypeId MepUpperTopElevationIncludeInsulation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepUpperTopElevationIncludeInsulation-1.0.0"); }
        /// <summary>
        /// MepVrfLoop keeps the casing "Vrf" as written, so its string is mepVrfLoop-1.0.0.
        /// </summary>
        public IForgeTypeId MepVrfLoop { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepVrfLoop-1.0.0"); }
        /// <summary>
        /// MepWaterloopChillertype ends the alphabetical run; it maps to
        /// mepWaterloopChillertype-1.0.0 and, like each getter here, returns a new wrapper on every
        /// read.
        /// </summary>
        public IForgeTypeId MepWaterloopChillertype { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepWaterloopChillertype-1.0.0"); }
    }
}
