/*
 * Supplies one slice of the partial ParameterTypeIdWrapper class as read-only properties, each
 * returning an IForgeTypeId built from a fixed, versioned Revit parameter identifier string. Every
 * getter constructs a new ForgeTypeIdWrapper on each read. Nothing is cached and no field is read
 * or written, so properties can be read in any order and any number of times. The properties are
 * sorted alphabetically, ignoring case, from the first name in the file name to the last. Each id
 * string is the property name with its first letter lowered, set between the
 * "autodesk.revit.parameter:" prefix and the "-1.0.0" suffix.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// Worked example: StructuralSectionIshapeBoltSpacingBetweenRows lowers its first letter to
        /// structuralSectionIshapeBoltSpacingBetweenRows, then gains the prefix and the -1.0.0
        /// suffix. The text is a plain literal, so a misspelling here still compiles and only shows
        /// up wherever the id is used. Keep the property name and the string in step when editing
        /// either one. Reading the property twice gives two separate wrapper objects, so a caller
        /// that needs one instance should store the result.
        /// </summary>
        public IForgeTypeId StructuralSectionIshapeBoltSpacingBetweenRows{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeBoltSpacingBetweenRows-1.0.0"); }
        public IForgeTypeId StructuralSectionIshapeBoltSpacingTwoRows{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeBoltSpacingTwoRows-1.0.0"); }
        public IForgeTypeId StructuralSectionIshapeBoltSpacingWeb{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeBoltSpacingWeb-1.0.0"); }
        /// <summary>
        /// Lowercase joins such as Flangefillet and Webheight appear the same way in both the
        /// property name and the string. The two never differ in letter case beyond the first
        /// character.
        /// </summary>
        public IForgeTypeId StructuralSectionIshapeClearWebHeight{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeClearWebHeight-1.0.0"); }
        public IForgeTypeId StructuralSectionIshapeFlangefillet{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeFlangefillet-1.0.0"); }
        public IForgeTypeId StructuralSectionIshapeFlangethickness{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeFlangethickness-1.0.0"); }
        /// <summary>
        /// A Location-suffixed entry sorts right after its base name, so Flangethickness comes
        /// before FlangethicknessLocation. FlangeToeOfFillet comes next because ordering compares
        /// letters without regard to case. A new member should be placed by that same rule.
        /// </summary>
        public IForgeTypeId StructuralSectionIshapeFlangethicknessLocation{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeFlangethicknessLocation-1.0.0"); }
        public IForgeTypeId StructuralSectionIshapeFlangeToeOfFillet{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeFlangeToeOfFillet-1.0.0"); }
        public IForgeTypeId StructuralSectionIshapeWebfillet{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeWebfillet-1.0.0"); }
        public IForgeTypeId StructuralSectionIshapeWebheight{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeWebheight-1.0.0"); }
        public IForgeTypeId StructuralSectionIshapeWebthickness{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeWebthickness-1.0.0"); }
        public IForgeTypeId StructuralSectionIshapeWebthicknessLocation{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeWebthicknessLocation-1.0.0"); }
        public IForgeTypeId StructuralSectionIshapeWebToeOfFillet{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeWebToeOfFillet-1.0.0"); }
        /// <summary>
        /// The welded group holds four separate ids for top and bottom flange sizes. Each is its
        /// own literal, so changing one never alters the others.
        /// </summary>
        public IForgeTypeId StructuralSectionIweldedBottomflangethickness{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIweldedBottomflangethickness-1.0.0"); }
        public IForgeTypeId StructuralSectionIweldedBottomflangewidth{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIweldedBottomflangewidth-1.0.0"); }
        public IForgeTypeId StructuralSectionIweldedTopflangethickness{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIweldedTopflangethickness-1.0.0"); }
        public IForgeTypeId StructuralSectionIweldedTopflangewidth{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIweldedTopflangewidth-1.0.0"); }
        /// <summary>
        /// In this line and the four below, the digits 1 and 2 are part of the identifier text and
        /// are copied verbatim into the string. They are not indexes computed by this code.
        /// </summary>
        public IForgeTypeId StructuralSectionLangleBoltDiameterLongerFlange{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionLangleBoltDiameterLongerFlange-1.0.0"); }
        public IForgeTypeId StructuralSectionLangleBoltDiameterShorterFlange{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionLangleBoltDiameterShorterFlange-1.0.0"); }
        public IForgeTypeId StructuralSectionLangleBoltSpacing1LongerFlange{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionLangleBoltSpacing1LongerFlange-1.0.0"); }
        public IForgeTypeId StructuralSectionLangleBoltSpacing2LongerFlange{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionLangleBoltSpacing2LongerFlange-1.0.0"); }
        public IForgeTypeId StructuralSectionLangleBoltSpacingShorterFlange{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionLangleBoltSpacingShorterFlange-1.0.0"); }
        public IForgeTypeId StructuralSectionLprofileLipLength{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionLprofileLipLength-1.0.0"); }
        /// <summary>
        /// Short names follow the same rule as the long ones: only the first letter changes case in
        /// the string, e.g. StructuralSectionNameKey becomes structuralSectionNameKey.
        /// </summary>
        public IForgeTypeId StructuralSectionNameKey{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionNameKey-1.0.0"); }
        public IForgeTypeId StructuralSectionPipestandardWalldesignthickness{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionPipestandardWalldesignthickness-1.0.0"); }
        public IForgeTypeId StructuralSectionPipestandardWallnominalthickness{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionPipestandardWallnominalthickness-1.0.0"); }
        public IForgeTypeId StructuralSectionShape{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionShape-1.0.0"); }
        public IForgeTypeId StructuralSectionSigmaProfileBendWidth{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionSigmaProfileBendWidth-1.0.0"); }
        public IForgeTypeId StructuralSectionSigmaProfileMiddleBendWidth{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionSigmaProfileMiddleBendWidth-1.0.0"); }
        public IForgeTypeId StructuralSectionSigmaProfileTopBendWidth{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionSigmaProfileTopBendWidth-1.0.0"); }
        /// <summary>
        /// No unit or value type is attached by this code. Only the identifier text passes to the
        /// wrapper, whatever kind of value the parameter holds.
        /// </summary>
        public IForgeTypeId StructuralSectionSlopedFlangeAngle{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionSlopedFlangeAngle-1.0.0"); }
        public IForgeTypeId StructuralSectionSlopedWebAngle{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionSlopedWebAngle-1.0.0"); }
        public IForgeTypeId StructuralSectionTopCutHeight{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionTopCutHeight-1.0.0"); }
        public IForgeTypeId StructuralSectionTopCutWidth{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionTopCutWidth-1.0.0"); }
        public IForgeTypeId StructuralSectionTopWebFillet{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionTopWebFillet-1.0.0"); }
        public IForgeTypeId StructuralSectionZprofileBottomFlangeLength{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionZprofileBottomFlangeLength-1.0.0"); }
        /// <summary>
        /// The start and top release groups each list six entries, Fx through Mz, followed by a
        /// Type entry. Because the order is alphabetical, Type comes last in each group and
        /// StructuralStickSymbolLocation sits between the two groups.
        /// </summary>
        public IForgeTypeId StructuralStartReleaseFx{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralStartReleaseFx-1.0.0"); }
        public IForgeTypeId StructuralStartReleaseFy{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralStartReleaseFy-1.0.0"); }
        public IForgeTypeId StructuralStartReleaseFz{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralStartReleaseFz-1.0.0"); }
        public IForgeTypeId StructuralStartReleaseMx{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralStartReleaseMx-1.0.0"); }
        public IForgeTypeId StructuralStartReleaseMy{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralStartReleaseMy-1.0.0"); }
        public IForgeTypeId StructuralStartReleaseMz{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralStartReleaseMz-1.0.0"); }
        public IForgeTypeId StructuralStartReleaseType{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralStartReleaseType-1.0.0"); }
        public IForgeTypeId StructuralStickSymbolLocation{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralStickSymbolLocation-1.0.0"); }
        public IForgeTypeId StructuralTopReleaseFx{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralTopReleaseFx-1.0.0"); }
        public IForgeTypeId StructuralTopReleaseFy{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralTopReleaseFy-1.0.0"); }
        public IForgeTypeId StructuralTopReleaseFz{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralTopReleaseFz-1.0.0"); }
        public IForgeTypeId StructuralTopReleaseMx{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralTopReleaseMx-1.0.0"); }
        public IForgeTypeId StructuralTopReleaseMy{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralTopReleaseMy-1.0.0"); }
        public IForgeTypeId StructuralTopReleaseMz{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralTopReleaseMz-1.0.0"); }
        public IForgeTypeId StructuralTopReleaseType{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralTopReleaseType-1.0.0"); }
        /// <summary>
        /// The three wall projection ids are ordered Bottom, Projection, Top purely by spelling.
        /// </summary>
        public IForgeTypeId StructuralWallBottomProjectionPlane{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralWallBottomProjectionPlane-1.0.0"); }
        public IForgeTypeId StructuralWallProjectionSurface{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralWallProjectionSurface-1.0.0"); }
        public IForgeTypeId StructuralWallTopProjectionPlane{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralWallTopProjectionPlane-1.0.0"); }
        /// <summary>
        /// After the Structural block the names move on to other stems, but the prefix and the
        /// -1.0.0 suffix stay the same. Every string in this file carries version 1.0.0.
        /// </summary>
        public IForgeTypeId SupportHandClearance{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:supportHandClearance-1.0.0"); }
        public IForgeTypeId SupportHeight{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:supportHeight-1.0.0"); }
        public IForgeTypeId SurfaceArea{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:surfaceArea-1.0.0"); }
        public IForgeTypeId SurfaceName{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:surfaceName-1.0.0"); }
        public IForgeTypeId SurfacePatternIdParam{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:surfacePatternIdParam-1.0.0"); }
        public IForgeTypeId SurfacePerimeter{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:surfacePerimeter-1.0.0"); }
        /// <summary>
        /// Ids ending in SubcategoryId or IdParam are still passed as text only. The getter hands
        /// the wrapper the string and nothing else.
        /// </summary>
        public IForgeTypeId SweepBaseFloorSubcategoryId{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sweepBaseFloorSubcategoryId-1.0.0"); }
        public IForgeTypeId SweepBaseOffset{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sweepBaseOffset-1.0.0"); }
        public IForgeTypeId SweepBaseRoofSubcategoryId{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sweepBaseRoofSubcategoryId-1.0.0"); }
        public IForgeTypeId SweepBaseVertOffset{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sweepBaseVertOffset-1.0.0"); }
        /// <summary>
        /// Abbreviations such as Seg and Traj appear unchanged in the string; only the leading
        /// letter is lowered.
        /// </summary>
        public IForgeTypeId SweepMaxSegAngle{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sweepMaxSegAngle-1.0.0"); }
        public IForgeTypeId SweepTrajSegmented{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sweepTrajSegmented-1.0.0"); }
        public IForgeTypeId SymbolFamilyAndTypeNamesParam{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:symbolFamilyAndTypeNamesParam-1.0.0"); }
        public IForgeTypeId SymbolFamilyNameParam{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:symbolFamilyNameParam-1.0.0"); }
        public IForgeTypeId SymbolIdParam{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:symbolIdParam-1.0.0"); }
        public IForgeTypeId SymbolNameParam{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:symbolNameParam-1.0.0"); }
        /// <summary>
        /// SystemEquipmentSets, SystemsAnalysisReportFolder and SystemZoneLevelId are ordered
        /// ignoring case. That is why the plural Systems entries land between the two System
        /// entries.
        /// </summary>
        public IForgeTypeId SystemEquipmentSets{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:systemEquipmentSets-1.0.0"); }
        public IForgeTypeId SystemsAnalysisReportFolder{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:systemsAnalysisReportFolder-1.0.0"); }
        public IForgeTypeId SystemsAnalysisReportStyle{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:systemsAnalysisReportStyle-1.0.0"); }
        public IForgeTypeId SystemZoneLevelId{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:systemZoneLevelId-1.0.0"); }
        /// <summary>
        /// TagTag repeats its word, giving tagTag in the string. The repetition is part of the
        /// identifier and must stay in both places.
        /// </summary>
        public IForgeTypeId TagAngleParam{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:tagAngleParam-1.0.0"); }
        public IForgeTypeId TagElementCount{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:tagElementCount-1.0.0"); }
        public IForgeTypeId TagElevationBase{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:tagElevationBase-1.0.0"); }
        public IForgeTypeId TagLeaderType{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:tagLeaderType-1.0.0"); }
        public IForgeTypeId TagNoBreakParamStrings{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:tagNoBreakParamStrings-1.0.0"); }
        public IForgeTypeId TagOnPlacementUi{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:tagOnPlacementUi-1.0.0"); }
        public IForgeTypeId TagOrientationParam{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:tagOrientationParam-1.0.0"); }
        public IForgeTypeId TagSampleText{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:tagSampleText-1.0.0"); }
        public IForgeTypeId TagTag{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:tagTag-1.0.0"); }
        /// <summary>
        /// TemplateName and TerminationExtensionLength sit between the Tag and Text blocks by
        /// letter order alone.
        /// </summary>
        public IForgeTypeId TemplateName{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:templateName-1.0.0"); }
        public IForgeTypeId TerminationExtensionLength{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:terminationExtensionLength-1.0.0"); }
        /// <summary>
        /// TextAlignHorz, TextAlignment and TextAlignVert show the case-insensitive sort at work.
        /// The letters h, m and v decide the order even though they differ in case.
        /// </summary>
        public IForgeTypeId TextAlignHorz{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:textAlignHorz-1.0.0"); }
        public IForgeTypeId TextAlignment{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:textAlignment-1.0.0"); }
        public IForgeTypeId TextAlignVert{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:textAlignVert-1.0.0"); }
        public IForgeTypeId TextBackground{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:textBackground-1.0.0"); }
        public IForgeTypeId TextBoxVisibility{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:textBoxVisibility-1.0.0"); }
        public IForgeTypeId TextColor{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:textColor-1.0.0"); }
        public IForgeTypeId TextDistToLine{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:textDistToLine-1.0.0"); }
        public IForgeTypeId TextFont{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:textFont-1.0.0"); }
        public IForgeTypeId TextPosition{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:textPosition-1.0.0"); }
        public IForgeTypeId TextSize{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:textSize-1.0.0"); }
        /// <summary>
        /// TextStyle members fall among the plain Text members strictly by spelling, after TextSize
        /// and before TextTabSize. A new TextStyle id should be placed by letter order rather than
        /// simply next to its siblings.
        /// </summary>
        public IForgeTypeId TextStyleBold{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:textStyleBold-1.0.0"); }
        public IForgeTypeId TextStyleFont{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:textStyleFont-1.0.0"); }
        public IForgeTypeId TextStyleItalic{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:textStyleItalic-1.0.0"); }
        public IForgeTypeId TextStyleSize{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:textStyleSize-1.0.0"); }
        public IForgeTypeId TextStyleUnderline{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:textStyleUnderline-1.0.0"); }
        public IForgeTypeId TextTabSize{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:textTabSize-1.0.0"); }
        /// <summary>
        /// TextText, like TagTag, keeps its doubled word, giving textText in the string.
        /// </summary>
        public IForgeTypeId TextText{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:textText-1.0.0"); }
        public IForgeTypeId TextWidthScale{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:textWidthScale-1.0.0"); }
        /// <summary>
        /// Eleven thermal material ids follow, and each string shares the thermalMaterialParam
        /// stem. A new one should keep that exact stem so it sorts and reads like the rest.
        /// </summary>
        public IForgeTypeId ThermalMaterialParamCompressibility{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialParamCompressibility-1.0.0"); }
        public IForgeTypeId ThermalMaterialParamElectricalResistivity{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialParamElectricalResistivity-1.0.0"); }
        public IForgeTypeId ThermalMaterialParamEmissivity{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialParamEmissivity-1.0.0"); }
        public IForgeTypeId ThermalMaterialParamGasViscosity{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialParamGasViscosity-1.0.0"); }
        public IForgeTypeId ThermalMaterialParamLiquidViscosity{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialParamLiquidViscosity-1.0.0"); }
        public IForgeTypeId ThermalMaterialParamPermeability{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialParamPermeability-1.0.0"); }
        public IForgeTypeId ThermalMaterialParamPorosity{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialParamPorosity-1.0.0"); }
        public IForgeTypeId ThermalMaterialParamReflectivity{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialParamReflectivity-1.0.0"); }
        public IForgeTypeId ThermalMaterialParamSpecificHeatOfVaporization{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialParamSpecificHeatOfVaporization-1.0.0"); }
        public IForgeTypeId ThermalMaterialParamTransmitsLight{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialParamTransmitsLight-1.0.0"); }
        public IForgeTypeId ThermalMaterialParamVaporPressure{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialParamVaporPressure-1.0.0"); }
        public IForgeTypeId TickMarkPen{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:tickMarkPen-1.0.0"); }
        public IForgeTypeId TilePatternFamrefComponentExtents{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:tilePatternFamrefComponentExtents-1.0.0"); }
        /// <summary>
        /// Each X and Y pair differs only in its last letter, in the property and the string alike.
        /// Swapping two literals by mistake would still compile, so check each pair together.
        /// </summary>
        public IForgeTypeId TilePatternGridCellsX{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:tilePatternGridCellsX-1.0.0"); }
        public IForgeTypeId TilePatternGridCellsY{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:tilePatternGridCellsY-1.0.0"); }
        public IForgeTypeId TilePatternGridUnitX{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:tilePatternGridUnitX-1.0.0"); }
        public IForgeTypeId TilePatternGridUnitY{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:tilePatternGridUnitY-1.0.0"); }
        /// <summary>
        /// Tilt is the shortest name in the file and shows the rule at its simplest: Tilt becomes
        /// tilt between the prefix and the suffix.
        /// </summary>
        public IForgeTypeId Tilt{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:tilt-1.0.0"); }
        public IForgeTypeId TitleFont{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:titleFont-1.0.0"); }
        /// <summary>
        /// The Title members run Font, Size, then the three Style entries, again by spelling.
        /// </summary>
        public IForgeTypeId TitleSize{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:titleSize-1.0.0"); }
        public IForgeTypeId TitleStyleBold{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:titleStyleBold-1.0.0"); }
        public IForgeTypeId TitleStyleItalic{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:titleStyleItalic-1.0.0"); }
        public IForgeTypeId TitleStyleUnderline{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:titleStyleUnderline-1.0.0"); }
        /// <summary>
        /// Link name and link path are two independent ids; each getter builds only its own.
        /// </summary>
        public IForgeTypeId TopographyLinkName{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:topographyLinkName-1.0.0"); }
        public IForgeTypeId TopographyLinkPath{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:topographyLinkPath-1.0.0"); }
        /// <summary>
        /// The Toposolid members run from AttrThicknessParam to TypeDefaultThicknessParam in letter
        /// order. Each one copies its property spelling into the id text exactly.
        /// </summary>
        public IForgeTypeId ToposolidAttrThicknessParam{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidAttrThicknessParam-1.0.0"); }
        public IForgeTypeId ToposolidContourDisplaySettingsIdParam{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidContourDisplaySettingsIdParam-1.0.0"); }
        public IForgeTypeId ToposolidContourSubcategoryId{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidContourSubcategoryId-1.0.0"); }
        public IForgeTypeId ToposolidElevationAtBottom{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidElevationAtBottom-1.0.0"); }
        public IForgeTypeId ToposolidElevationAtTop{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidElevationAtTop-1.0.0"); }
        public IForgeTypeId ToposolidFunctionParam{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidFunctionParam-1.0.0"); }
        public IForgeTypeId ToposolidHeightabovelevelParam{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidHeightabovelevelParam-1.0.0"); }
        public IForgeTypeId ToposolidInheritContours{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidInheritContours-1.0.0"); }
        public IForgeTypeId ToposolidStructureIdParam{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidStructureIdParam-1.0.0"); }
        /// <summary>
        /// The string copies the property spelling letter for letter. Editing only one side would
        /// change which id this getter produces.
        /// </summary>
        public IForgeTypeId ToposolidSubdivideHeignt{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidSubdivideHeignt-1.0.0"); }
        public IForgeTypeId ToposolidSubdivideMaterial{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidSubdivideMaterial-1.0.0"); }
        public IForgeTypeId ToposolidTypeDefaultThicknessParam{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidTypeDefaultThicknessParam-1.0.0"); }
        /// <summary>
        /// Toposurface follows every Toposolid entry because toposu sorts after toposo.
        /// </summary>
        public IForgeTypeId ToposurfaceContourSubcategoryId{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposurfaceContourSubcategoryId-1.0.0"); }
        public IForgeTypeId TrapMullWidth{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trapMullWidth-1.0.0"); }
        /// <summary>
        /// This is the last member and supplies the file name's closing word. A new property that
        /// sorts after it, or before the first one, would fall outside the range the file name
        /// states.
        /// </summary>
        public IForgeTypeId TrussBearingChordTopBottomParam{ get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussBearingChordTopBottomParam-1.0.0"); }
    }
}
