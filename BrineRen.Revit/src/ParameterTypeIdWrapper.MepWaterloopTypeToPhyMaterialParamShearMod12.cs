/*
 * Maps a block of Revit parameter identifiers to objects: each get-only property builds a new
 * ForgeTypeIdWrapper around a fixed schema string of the form
 * autodesk.revit.parameter:<name>-1.0.0 and returns it as IForgeTypeId. The class holds no fields
 * or shared state here, so no property depends on another and they can be read in any order.
 * Callers pick an identifier by its C# property name and get back the wrapper, which alone deals
 * with the string. Members are kept in case-insensitive alphabetical order of their names.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// Each identifier string is built from three pieces: the fixed prefix
        /// autodesk.revit.parameter:, the property name with only its first letter lowered, and the
        /// suffix -1.0.0. For this property, MepWaterloopType becomes mepWaterloopType, giving
        /// autodesk.revit.parameter:mepWaterloopType-1.0.0. Every property here follows that
        /// pattern, so a new entry can be written by applying the same three steps to its name.
        /// </summary>
        public IForgeTypeId MepWaterloopType => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepWaterloopType-1.0.0");

        /// <summary>
        /// The =&gt; form makes this a getter whose body runs on every read, so each access
        /// allocates a new wrapper. Code that reads the same identifier many times, such as inside
        /// a loop over elements, can read it once into a local and reuse that object.
        /// </summary>
        public IForgeTypeId MepZoneAirLoop => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepZoneAirLoop-1.0.0");

        /// <summary>
        /// Because every read constructs a new object, two reads of MepZoneEquipment give two
        /// distinct instances; comparing them with == through the IForgeTypeId type compares
        /// references and yields false. Any test for the same identifier has to go through whatever
        /// equality the wrapper or its string provides, not object identity.
        /// </summary>
        public IForgeTypeId MepZoneEquipment => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepZoneEquipment-1.0.0");

        public IForgeTypeId MepZoneEquipmentBehavior => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepZoneEquipmentBehavior-1.0.0");

        public IForgeTypeId MepZoneEquipmentDrawVentilation => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepZoneEquipmentDrawVentilation-1.0.0");

        public IForgeTypeId MepZoneEquipmentType => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepZoneEquipmentType-1.0.0");

        public IForgeTypeId MepZoneHotwaterLoop => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepZoneHotwaterLoop-1.0.0");

        /// <summary>
        /// The property name and the string literal are two separate pieces of text with no link
        /// enforced by the compiler. Renaming ModelCategoryIdParam leaves the id it returns
        /// unchanged, while editing the literal changes which parameter every caller gets, without
        /// any change at the call sites.
        /// </summary>
        public IForgeTypeId ModelCategoryIdParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:modelCategoryIdParam-1.0.0");

        public IForgeTypeId ModelGraphicsStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:modelGraphicsStyle-1.0.0");

        /// <summary>
        /// Only the first character of the name changes case in the string; the rest, including the
        /// inner capitals of GraphicsStyleAnonDraft, is copied exactly, so the literal reads
        /// modelGraphicsStyleAnonDraft.
        /// </summary>
        public IForgeTypeId ModelGraphicsStyleAnonDraft => new ForgeTypeIdWrapper("autodesk.revit.parameter:modelGraphicsStyleAnonDraft-1.0.0");

        public IForgeTypeId ModelOrSymbolic => new ForgeTypeIdWrapper("autodesk.revit.parameter:modelOrSymbolic-1.0.0");

        public IForgeTypeId ModelTextSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:modelTextSize-1.0.0");

        public IForgeTypeId MovesWithGridParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:movesWithGridParam-1.0.0");

        /// <summary>
        /// The Mullion entries that start here show the ordering rule: Angle, CornerType, Depth,
        /// Depth1, Depth2, FamType, Offset, Position, Profile, each compared character by character
        /// after the shared prefix.
        /// </summary>
        public IForgeTypeId MullionAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:mullionAngle-1.0.0");
        public IForgeTypeId MullionCornerType => new ForgeTypeIdWrapper("autodesk.revit.parameter:mullionCornerType-1.0.0");

        public IForgeTypeId MullionDepth => new ForgeTypeIdWrapper("autodesk.revit.parameter:mullionDepth-1.0.0");

        /// <summary>
        /// Digits in the name stay where they are in the string, so MullionDepth1 maps to
        /// mullionDepth1 and MullionDepth2 to mullionDepth2; no separator is added before the
        /// number.
        /// </summary>
        public IForgeTypeId MullionDepth1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:mullionDepth1-1.0.0");

        public IForgeTypeId MullionDepth2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:mullionDepth2-1.0.0");

        public IForgeTypeId MullionFamType => new ForgeTypeIdWrapper("autodesk.revit.parameter:mullionFamType-1.0.0");
        public IForgeTypeId MullionOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:mullionOffset-1.0.0");
        public IForgeTypeId MullionPosition => new ForgeTypeIdWrapper("autodesk.revit.parameter:mullionPosition-1.0.0");

        public IForgeTypeId MullionProfile => new ForgeTypeIdWrapper("autodesk.revit.parameter:mullionProfile-1.0.0");

        public IForgeTypeId MultipleAlignmentUiToggle => new ForgeTypeIdWrapper("autodesk.revit.parameter:multipleAlignmentUiToggle-1.0.0");
        /// <summary>
        /// The order ignores case: MultipleAlignmentUiToggle comes before
        /// MultiReferenceAnnotationDimensionStyle because after Multi the next letters are p and R,
        /// and p sorts before r when case is ignored, although R would sort first by raw code
        /// value.
        /// </summary>
        public IForgeTypeId MultiReferenceAnnotationDimensionStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:multiReferenceAnnotationDimensionStyle-1.0.0");

        public IForgeTypeId MultiReferenceAnnotationGroupTagHeads => new ForgeTypeIdWrapper("autodesk.revit.parameter:multiReferenceAnnotationGroupTagHeads-1.0.0");
        public IForgeTypeId MultiReferenceAnnotationReferenceCategory => new ForgeTypeIdWrapper("autodesk.revit.parameter:multiReferenceAnnotationReferenceCategory-1.0.0");

        public IForgeTypeId MultiReferenceAnnotationShowDimensionText => new ForgeTypeIdWrapper("autodesk.revit.parameter:multiReferenceAnnotationShowDimensionText-1.0.0");

        public IForgeTypeId MultiReferenceAnnotationTagType => new ForgeTypeIdWrapper("autodesk.revit.parameter:multiReferenceAnnotationTagType-1.0.0");

        /// <summary>
        /// Name fragments such as Multistory keep the casing they have in the property name, so the
        /// string begins multistoryStairs with a lowercase s, matching the C# identifier apart from
        /// its first letter.
        /// </summary>
        public IForgeTypeId MultistoryStairsActualTreadDepth => new ForgeTypeIdWrapper("autodesk.revit.parameter:multistoryStairsActualTreadDepth-1.0.0");

        public IForgeTypeId MultistoryStairsRefLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:multistoryStairsRefLevel-1.0.0");

        public IForgeTypeId NodeConnectionStatus => new ForgeTypeIdWrapper("autodesk.revit.parameter:nodeConnectionStatus-1.0.0");

        public IForgeTypeId NumberPartitionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:numberPartitionParam-1.0.0");

        /// <summary>
        /// The NumberSystem group runs DisplayRule, Justify, JustifyOffset, Orientation, Reference,
        /// ReferenceOffset, TagType, TextSize; a longer name that extends a shorter one, like
        /// JustifyOffset after Justify, is placed directly after it.
        /// </summary>
        public IForgeTypeId NumberSystemDisplayRule => new ForgeTypeIdWrapper("autodesk.revit.parameter:numberSystemDisplayRule-1.0.0");
        public IForgeTypeId NumberSystemJustify => new ForgeTypeIdWrapper("autodesk.revit.parameter:numberSystemJustify-1.0.0");
        public IForgeTypeId NumberSystemJustifyOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:numberSystemJustifyOffset-1.0.0");

        public IForgeTypeId NumberSystemOrientation => new ForgeTypeIdWrapper("autodesk.revit.parameter:numberSystemOrientation-1.0.0");

        public IForgeTypeId NumberSystemReference => new ForgeTypeIdWrapper("autodesk.revit.parameter:numberSystemReference-1.0.0");

        public IForgeTypeId NumberSystemReferenceOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:numberSystemReferenceOffset-1.0.0");

        public IForgeTypeId NumberSystemTagType => new ForgeTypeIdWrapper("autodesk.revit.parameter:numberSystemTagType-1.0.0");

        public IForgeTypeId NumberSystemTextSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:numberSystemTextSize-1.0.0");

        public IForgeTypeId ObjectStyleMaterialIdParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:objectStyleMaterialIdParam-1.0.0");

        public IForgeTypeId OffsetfacesShowShapeHandles => new ForgeTypeIdWrapper("autodesk.revit.parameter:offsetfacesShowShapeHandles-1.0.0");
        /// <summary>
        /// Another case-insensitive comparison: OffsetfacesShowShapeHandles precedes
        /// OffsetFromReferenceBase because after Offset the letters f and F match when case is
        /// ignored, and then a sorts before r.
        /// </summary>
        public IForgeTypeId OffsetFromReferenceBase => new ForgeTypeIdWrapper("autodesk.revit.parameter:offsetFromReferenceBase-1.0.0");

        public IForgeTypeId OmniclassCode => new ForgeTypeIdWrapper("autodesk.revit.parameter:omniclassCode-1.0.0");
        public IForgeTypeId OmniclassDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:omniclassDescription-1.0.0");

        public IForgeTypeId OptionName => new ForgeTypeIdWrapper("autodesk.revit.parameter:optionName-1.0.0");
        /// <summary>
        /// OptionName, OptionSetId and OptionSetName are three independent getters; the shared
        /// prefix implies no grouping or relation in code, each simply wraps its own literal.
        /// </summary>
        public IForgeTypeId OptionSetId => new ForgeTypeIdWrapper("autodesk.revit.parameter:optionSetId-1.0.0");

        public IForgeTypeId OptionSetName => new ForgeTypeIdWrapper("autodesk.revit.parameter:optionSetName-1.0.0");

        public IForgeTypeId OrdinateDimSetting => new ForgeTypeIdWrapper("autodesk.revit.parameter:ordinateDimSetting-1.0.0");

        public IForgeTypeId OrientByView => new ForgeTypeIdWrapper("autodesk.revit.parameter:orientByView-1.0.0");

        public IForgeTypeId OriginatingElementName => new ForgeTypeIdWrapper("autodesk.revit.parameter:originatingElementName-1.0.0");

        public IForgeTypeId OvalFramingHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:ovalFramingHeight-1.0.0");

        public IForgeTypeId OvalFramingWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:ovalFramingWidth-1.0.0");

        public IForgeTypeId PaddingLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:paddingLength-1.0.0");

        public IForgeTypeId PanelScheduleName => new ForgeTypeIdWrapper("autodesk.revit.parameter:panelScheduleName-1.0.0");

        /// <summary>
        /// A getter whose expression runs onto a second line behaves the same as the one-line
        /// entries; the line break is layout only.
        /// </summary>
        public IForgeTypeId PartMakerDivisionProfileOffset =>
        new ForgeTypeIdWrapper("autodesk.revit.parameter:partMakerDivisionProfileOffset-1.0.0");
        /// <summary>
        /// The lowercase m in PartmakerParamDivisionGap is kept as is in the string,
        /// partmakerParamDivisionGap, while its neighbours use PartMaker with a capital M; lookups
        /// depend on the exact literal, so each spelling must stay as written.
        /// </summary>
        public IForgeTypeId PartmakerParamDivisionGap => new ForgeTypeIdWrapper("autodesk.revit.parameter:partmakerParamDivisionGap-1.0.0");
        public IForgeTypeId PartMakerSplitterProfile => new ForgeTypeIdWrapper("autodesk.revit.parameter:partMakerSplitterProfile-1.0.0");
        public IForgeTypeId PartMakerSplitterProfileEdgeMatch =>
        new ForgeTypeIdWrapper("autodesk.revit.parameter:partMakerSplitterProfileEdgeMatch-1.0.0");
        public IForgeTypeId PartMakerSplitterProfileFlipAcross => new ForgeTypeIdWrapper("autodesk.revit.parameter:partMakerSplitterProfileFlipAcross-1.0.0");
        public IForgeTypeId PartMakerSplitterProfileFlipAlong => new ForgeTypeIdWrapper("autodesk.revit.parameter:partMakerSplitterProfileFlipAlong-1.0.0");

        /// <summary>
        /// The PathOfTravel entries sort before PathRein because after Path the letters O and R
        /// compare as o and r with case ignored.
        /// </summary>
        public IForgeTypeId PathOfTravelFromRoom => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathOfTravelFromRoom-1.0.0");

        public IForgeTypeId PathOfTravelLevelName => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathOfTravelLevelName-1.0.0");

        public IForgeTypeId PathOfTravelSpeed => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathOfTravelSpeed-1.0.0");

        public IForgeTypeId PathOfTravelTime => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathOfTravelTime-1.0.0");

        public IForgeTypeId PathOfTravelToRoom => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathOfTravelToRoom-1.0.0");

        public IForgeTypeId PathOfTravelViewName => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathOfTravelViewName-1.0.0");

        public IForgeTypeId PathReinAddlOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinAddlOffset-1.0.0");

        public IForgeTypeId PathReinAlternating => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinAlternating-1.0.0");

        public IForgeTypeId PathReinAltOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinAltOffset-1.0.0");

        public IForgeTypeId PathReinEndHookOrient1Slab => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinEndHookOrient1Slab-1.0.0");

        public IForgeTypeId PathReinEndHookOrient1Wall => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinEndHookOrient1Wall-1.0.0");

        public IForgeTypeId PathReinEndHookOrient2Slab => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinEndHookOrient2Slab-1.0.0");

        public IForgeTypeId PathReinEndHookOrient2Wall => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinEndHookOrient2Wall-1.0.0");
        /// <summary>
        /// Unusual fragments such as Typen1 are carried into the string unchanged, giving
        /// pathReinEndHookTypen1; the literal must match the name letter for letter apart from the
        /// leading character.
        /// </summary>
        public IForgeTypeId PathReinEndHookTypen1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinEndHookTypen1-1.0.0");
        public IForgeTypeId PathReinEndHookTypen2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinEndHookTypen2-1.0.0");
        public IForgeTypeId PathReinEndSpanhookAlt => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinEndSpanhookAlt-1.0.0");
        public IForgeTypeId PathReinEndSpanhookPrim => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinEndSpanhookPrim-1.0.0");
        public IForgeTypeId PathReinFaceSlab => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinFaceSlab-1.0.0");
        public IForgeTypeId PathReinFaceWall => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinFaceWall-1.0.0");
        public IForgeTypeId PathReinHookOrient1Slab => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinHookOrient1Slab-1.0.0");
        public IForgeTypeId PathReinHookOrient1Wall => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinHookOrient1Wall-1.0.0");
        public IForgeTypeId PathReinHookOrient2Slab => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinHookOrient2Slab-1.0.0");
        public IForgeTypeId PathReinHookOrient2Wall => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinHookOrient2Wall-1.0.0");
        public IForgeTypeId PathReinHookTypen1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinHookTypen1-1.0.0");
        public IForgeTypeId PathReinHookTypen2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinHookTypen2-1.0.0");
        public IForgeTypeId PathReinLengthn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinLengthn1-1.0.0");

        public IForgeTypeId PathReinLengthn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinLengthn2-1.0.0");

        public IForgeTypeId PathReinNumberOfBars => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinNumberOfBars-1.0.0");
        public IForgeTypeId PathReinShapen1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinShapen1-1.0.0");
        public IForgeTypeId PathReinShapen2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinShapen2-1.0.0");
        /// <summary>
        /// PathReinSpacing precedes PathReinSpanhookAlt because spac sorts before span, and the
        /// Spanhook entries in turn precede the Spanlength entries because h sorts before l.
        /// </summary>
        public IForgeTypeId PathReinSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinSpacing-1.0.0");
        public IForgeTypeId PathReinSpanhookAlt => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinSpanhookAlt-1.0.0");

        public IForgeTypeId PathReinSpanhookPrim => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinSpanhookPrim-1.0.0");

        public IForgeTypeId PathReinSpanlengthAltOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinSpanlengthAltOffset-1.0.0");

        public IForgeTypeId PathReinSpanlengthBarlengthAlt => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinSpanlengthBarlengthAlt-1.0.0");

        public IForgeTypeId PathReinSpanlengthBarlengthPrim => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinSpanlengthBarlengthPrim-1.0.0");

        public IForgeTypeId PathReinSpanlengthBottomAlt => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinSpanlengthBottomAlt-1.0.0");

        public IForgeTypeId PathReinSpanlengthBottomPrim => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinSpanlengthBottomPrim-1.0.0");

        public IForgeTypeId PathReinSpanlengthTopAlt => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinSpanlengthTopAlt-1.0.0");

        /// <summary>
        /// PathReinSummary follows every PathReinSpanlength entry since, after the shared
        /// PathReinS, u sorts after p.
        /// </summary>
        public IForgeTypeId PathReinSummary => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinSummary-1.0.0");

        public IForgeTypeId PathReinTypen1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinTypen1-1.0.0");

        public IForgeTypeId PathReinTypen2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinTypen2-1.0.0");

        /// <summary>
        /// PatternIndent1ForDivisionRule sorts after the PathRein block because the names split at
        /// the fourth letter, h in Path against t in Patt.
        /// </summary>
        public IForgeTypeId PatternIndent1ForDivisionRule => new ForgeTypeIdWrapper("autodesk.revit.parameter:patternIndent1ForDivisionRule-1.0.0");

        public IForgeTypeId PatternIndent2ForDivisionRule => new ForgeTypeIdWrapper("autodesk.revit.parameter:patternIndent2ForDivisionRule-1.0.0");

        public IForgeTypeId PatternMirrorForDivisionRule => new ForgeTypeIdWrapper("autodesk.revit.parameter:patternMirrorForDivisionRule-1.0.0");

        public IForgeTypeId PeakAirflowParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:peakAirflowParam-1.0.0");

        public IForgeTypeId PeakCoolingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:peakCoolingLoadParam-1.0.0");

        public IForgeTypeId PeakHeatingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:peakHeatingLoadParam-1.0.0");

        public IForgeTypeId PeakLatentCoolingLoad => new ForgeTypeIdWrapper("autodesk.revit.parameter:peakLatentCoolingLoad-1.0.0");

        /// <summary>
        /// All properties use the same -1.0.0 suffix; changing that suffix on one entry would
        /// produce a different identifier string, not a different spelling of the same one.
        /// </summary>
        public IForgeTypeId PhaseCreated => new ForgeTypeIdWrapper("autodesk.revit.parameter:phaseCreated-1.0.0");

        public IForgeTypeId PhaseDemolished => new ForgeTypeIdWrapper("autodesk.revit.parameter:phaseDemolished-1.0.0");

        public IForgeTypeId PhaseName => new ForgeTypeIdWrapper("autodesk.revit.parameter:phaseName-1.0.0");

        public IForgeTypeId PhaseSequenceNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:phaseSequenceNumber-1.0.0");

        /// <summary>
        /// The PhyMaterialParam block is the longest run sharing a prefix; its entries are still
        /// ordered by the text after that prefix, starting with AverageModulus, Behavior, Bending.
        /// </summary>
        public IForgeTypeId PhyMaterialParamAverageModulus =>
        new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamAverageModulus-1.0.0");
        public IForgeTypeId PhyMaterialParamBehavior => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamBehavior-1.0.0");

        public IForgeTypeId PhyMaterialParamBending => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamBending-1.0.0");
        public IForgeTypeId PhyMaterialParamBendingReinforcement =>
        new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamBendingReinforcement-1.0.0");
        public IForgeTypeId PhyMaterialParamClass => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamClass-1.0.0");
        public IForgeTypeId PhyMaterialParamCompressionParallel =>
        new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamCompressionParallel-1.0.0");
        public IForgeTypeId PhyMaterialParamCompressionPerpendicular =>
        new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamCompressionPerpendicular-1.0.0");
        public IForgeTypeId PhyMaterialParamConcreteCompression =>
        new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamConcreteCompression-1.0.0");
        public IForgeTypeId PhyMaterialParamExpCoeff => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamExpCoeff-1.0.0");
        public IForgeTypeId PhyMaterialParamExpCoeff1 =>
        new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamExpCoeff1-1.0.0");
        public IForgeTypeId PhyMaterialParamExpCoeff2 =>
        new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamExpCoeff2-1.0.0");
        public IForgeTypeId PhyMaterialParamExpCoeff3 =>
        new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamExpCoeff3-1.0.0");
        /// <summary>
        /// ExpCoeffn1 comes after ExpCoeff3 because the character after ExpCoeff is compared
        /// directly, and the digit 3 sorts before the letter n.
        /// </summary>
        public IForgeTypeId PhyMaterialParamExpCoeffn1 =>
        new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamExpCoeffn1-1.0.0");
        public IForgeTypeId PhyMaterialParamExpCoeffn2 =>
        new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamExpCoeffn2-1.0.0");
        public IForgeTypeId PhyMaterialParamFivepercentModulusOfElacticity =>
        new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamFivepercentModulusOfElacticity-1.0.0");
        public IForgeTypeId PhyMaterialParamGrade => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamGrade-1.0.0");
        public IForgeTypeId PhyMaterialParamLightWeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamLightWeight-1.0.0");
        public IForgeTypeId PhyMaterialParamMinimumTensileStrength =>
        new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamMinimumTensileStrength-1.0.0");
        public IForgeTypeId PhyMaterialParamMinimumYieldStress =>
        new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamMinimumYieldStress-1.0.0");
        public IForgeTypeId PhyMaterialParamPoissonMod =>
        new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamPoissonMod-1.0.0");
        public IForgeTypeId PhyMaterialParamPoissonMod1 =>
        new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamPoissonMod1-1.0.0");

        /// <summary>
        /// Ordering is by character, not by numeric value: PoissonMod12 sits between PoissonMod1
        /// and PoissonMod2 because after PoissonMod1 the extra 2 makes it longer, and 1 sorts
        /// before 2 at the position where Mod1 and Mod2 differ.
        /// </summary>
        public IForgeTypeId PhyMaterialParamPoissonMod12 =>
        new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamPoissonMod12-1.0.0");
        public IForgeTypeId PhyMaterialParamPoissonMod2 =>
        new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamPoissonMod2-1.0.0");
        public IForgeTypeId PhyMaterialParamPoissonMod23 =>
        new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamPoissonMod23-1.0.0");
        public IForgeTypeId PhyMaterialParamPoissonMod3 =>
        new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamPoissonMod3-1.0.0");
        public IForgeTypeId PhyMaterialParamReductionFactor =>
        new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamReductionFactor-1.0.0");

        /// <summary>
        /// ReductionFactor precedes ResistanceCalcStrength because after Re the letter d sorts
        /// before s.
        /// </summary>
        public IForgeTypeId PhyMaterialParamResistanceCalcStrength =>
        new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamResistanceCalcStrength-1.0.0");
        /// <summary>
        /// ShearMod, ShearMod1 and ShearMod12 close the block in the same character order used for
        /// the Poisson entries.
        /// </summary>
        public IForgeTypeId PhyMaterialParamShearMod => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamShearMod-1.0.0");
        public IForgeTypeId PhyMaterialParamShearMod1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamShearMod1-1.0.0");
        /// <summary>
        /// Like every other member, this getter reads no instance data, so its result depends only
        /// on its literal and not on the state of the object it is called on.
        /// </summary>
        public IForgeTypeId PhyMaterialParamShearMod12 => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamShearMod12-1.0.0");
    }
}
