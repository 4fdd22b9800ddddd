/*
 * Exposes a fixed set of Revit parameter type identifiers through the IParameterTypeId interface.
 * Each one is a read-only property that wraps a hard-coded schema string in a ForgeTypeIdWrapper
 * and returns it as IForgeTypeId. No fields or other state are kept, and each getter builds its
 * wrapper from a string literal when it is read. Properties can therefore be read in any order
 * without setup. Every string has the same shape: the prefix autodesk.revit.parameter:, a
 * camel-case key, and the suffix -1.0.0.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// The key inside each string is the property name with only its first letter lowercased,
        /// and the rest is kept exactly. For example, FabricationPartInsulationArea becomes
        /// autodesk.revit.parameter:fabricationPartInsulationArea-1.0.0. Code that maps a property
        /// name to its identifier, or back, has to apply the same single-character case change.
        /// Capitals in the middle of the name, such as the A in Area, are not touched.
        /// </summary>
        public IForgeTypeId FabricationPartInsulationArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartInsulationArea-1.0.0");
        /// <summary>
        /// These are expression-bodied properties, not fields, so every read runs the new
        /// expression again. Two reads of FabricationPartItemNumber give two separate wrapper
        /// objects, and a reference comparison between them is false. Whether they compare equal by
        /// value depends on ForgeTypeIdWrapper, which decides that, not this class. Callers that
        /// need one object over many uses should read the property once and keep the result.
        /// </summary>
        public IForgeTypeId FabricationPartItemNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartItemNumber-1.0.0");
        public IForgeTypeId FabricationPartLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartLength-1.0.0");
        public IForgeTypeId FabricationPartLengthOption => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartLengthOption-1.0.0");
        public IForgeTypeId FabricationPartLiningArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartLiningArea-1.0.0");
        public IForgeTypeId FabricationPartMaterial => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartMaterial-1.0.0");
        public IForgeTypeId FabricationPartMaterialThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartMaterialThickness-1.0.0");
        public IForgeTypeId FabricationPartNotes => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartNotes-1.0.0");
        /// <summary>
        /// Names that look abbreviated or odd are copied into the string as they are.
        /// FabricationPartPatNo gives fabricationPartPatNo, with nothing expanded. Renaming such a
        /// property for readability would still leave the string unchanged, because the string is
        /// written out by hand and is not built from the member name.
        /// </summary>
        public IForgeTypeId FabricationPartPatNo => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartPatNo-1.0.0");
        public IForgeTypeId FabricationPartSheetmetalArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartSheetmetalArea-1.0.0");
        public IForgeTypeId FabricationPartTakeoffDialogParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartTakeoffDialogParam-1.0.0");
        public IForgeTypeId FabricationPartWeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartWeight-1.0.0");
        public IForgeTypeId FabricationPartWidthIn => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartWidthIn-1.0.0");
        public IForgeTypeId FabricationPartWidthInOption => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartWidthInOption-1.0.0");
        public IForgeTypeId FabricationPartWidthOut => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartWidthOut-1.0.0");
        public IForgeTypeId FabricationPartWidthOutOption => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartWidthOutOption-1.0.0");
        /// <summary>
        /// Entries are sorted alphabetically without regard to case. That is why every Fabrication
        /// member comes before FabricBendDiameter: comparing lowercase text, the "a" of fabrication
        /// sorts before the "b" of fabricb. A plain ordinal sort would put the uppercase B first.
        /// New members should be placed by the same case-insensitive order so the list stays easy
        /// to search.
        /// </summary>
        public IForgeTypeId FabricationPipeInvertElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPipeInvertElevation-1.0.0");
        /// <summary>
        /// Each string is a compile-time literal, so the wrapper is never built from null or empty
        /// text. A typo in the key cannot be caught here, though. The class compiles either way,
        /// and a wrong key only shows up where the wrapped identifier is later resolved.
        /// </summary>
        public IForgeTypeId FabricationPrimarySize => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPrimarySize-1.0.0");
        public IForgeTypeId FabricationProductCode => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationProductCode-1.0.0");
        public IForgeTypeId FabricationProductDataFinishDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationProductDataFinishDescription-1.0.0");
        public IForgeTypeId FabricationProductDataInstallType => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationProductDataInstallType-1.0.0");
        public IForgeTypeId FabricationProductDataItemDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationProductDataItemDescription-1.0.0");
        public IForgeTypeId FabricationProductDataLongDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationProductDataLongDescription-1.0.0");
        public IForgeTypeId FabricationProductDataMaterialDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationProductDataMaterialDescription-1.0.0");
        public IForgeTypeId FabricationProductDataOem => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationProductDataOem-1.0.0");
        public IForgeTypeId FabricationProductDataProduct => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationProductDataProduct-1.0.0");
        public IForgeTypeId FabricationProductDataRange => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationProductDataRange-1.0.0");
        public IForgeTypeId FabricationProductDataSizeDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationProductDataSizeDescription-1.0.0");
        public IForgeTypeId FabricationProductDataSpecification => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationProductDataSpecification-1.0.0");
        /// <summary>
        /// The -1.0.0 suffix is fixed in every literal in this class. If a different schema version
        /// of one parameter were ever needed, it would have to be added as a separate property with
        /// its own literal. No version argument or shared constant is threaded through these
        /// getters.
        /// </summary>
        public IForgeTypeId FabricationProductEntry => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationProductEntry-1.0.0");
        public IForgeTypeId FabricationRelativeFilename => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationRelativeFilename-1.0.0");
        public IForgeTypeId FabricationRoutingSolutionsUiParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationRoutingSolutionsUiParam-1.0.0");
        public IForgeTypeId FabricationSecondarySize => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationSecondarySize-1.0.0");
        /// <summary>
        /// Pairs such as FabricationServiceAbbreviation and FabricationServiceName are independent
        /// properties with separate strings. Neither one is derived from the other, so changing one
        /// leaves the other as it was.
        /// </summary>
        public IForgeTypeId FabricationServiceAbbreviation => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationServiceAbbreviation-1.0.0");
        public IForgeTypeId FabricationServiceName => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationServiceName-1.0.0");
        public IForgeTypeId FabricationServiceParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationServiceParam-1.0.0");
        public IForgeTypeId FabricationSetUpDownTag => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationSetUpDownTag-1.0.0");
        /// <summary>
        /// When one name extends another, as FabricationSetUpDownTagFromBottom does
        /// FabricationSetUpDownTag, the longer name sorts right after the shorter one. Each still
        /// gets its own full literal, with no shared prefix constant.
        /// </summary>
        public IForgeTypeId FabricationSetUpDownTagFromBottom => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationSetUpDownTagFromBottom-1.0.0");
        public IForgeTypeId FabricationSlopeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationSlopeParam-1.0.0");
        public IForgeTypeId FabricationSpecification => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationSpecification-1.0.0");
        public IForgeTypeId FabricationSpecificationAbbreviation => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationSpecificationAbbreviation-1.0.0");
        public IForgeTypeId FabricationStartOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationStartOffsetParam-1.0.0");
        /// <summary>
        /// FabricationTopElevationIncludeInsulationOfPart sorts before
        /// FabricationTopElevationOfPart because "I" comes before "O" at the first point where the
        /// two names differ. FabricationTopOfPart then follows, because topo sorts after tope.
        /// </summary>
        public IForgeTypeId FabricationTopElevationIncludeInsulationOfPart => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationTopElevationIncludeInsulationOfPart-1.0.0");
        public IForgeTypeId FabricationTopElevationOfPart => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationTopElevationOfPart-1.0.0");
        public IForgeTypeId FabricationTopOfPart => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationTopOfPart-1.0.0");
        public IForgeTypeId FabricationVendor => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationVendor-1.0.0");
        public IForgeTypeId FabricationVendorCode => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationVendorCode-1.0.0");
        /// <summary>
        /// The Fabric group starts here. It shows the case-insensitive order again: FabricNumber
        /// sorts before FabricParamCoverOffset, since n comes before p, whatever the capitals.
        /// </summary>
        public IForgeTypeId FabricBendDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricBendDiameter-1.0.0");
        public IForgeTypeId FabricNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricNumber-1.0.0");
        public IForgeTypeId FabricParamCoverOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamCoverOffset-1.0.0");
        public IForgeTypeId FabricParamCutByHost => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamCutByHost-1.0.0");
        public IForgeTypeId FabricParamCutOverallLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamCutOverallLength-1.0.0");
        public IForgeTypeId FabricParamCutOverallWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamCutOverallWidth-1.0.0");
        public IForgeTypeId FabricParamCutSheetMass => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamCutSheetMass-1.0.0");
        public IForgeTypeId FabricParamLapsplicePosition => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamLapsplicePosition-1.0.0");
        public IForgeTypeId FabricParamLocationGeneric => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamLocationGeneric-1.0.0");
        public IForgeTypeId FabricParamLocationSlab => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamLocationSlab-1.0.0");
        public IForgeTypeId FabricParamLocationWall => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamLocationWall-1.0.0");
        public IForgeTypeId FabricParamMajorLapspliceLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamMajorLapspliceLength-1.0.0");
        public IForgeTypeId FabricParamMinorLapspliceLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamMinorLapspliceLength-1.0.0");
        public IForgeTypeId FabricParamRounding => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamRounding-1.0.0");
        public IForgeTypeId FabricParamSharedFamilyKey => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamSharedFamilyKey-1.0.0");
        public IForgeTypeId FabricParamSheetType => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamSheetType-1.0.0");
        /// <summary>
        /// In the FabricParamSpanSym entries, SymBottom comes before the SymD variants, and those
        /// come before SymLeft, because b, d and l are compared in that order.
        /// FabricParamSpanTagComponentReference comes after all of them, since sym sorts before
        /// tag.
        /// </summary>
        public IForgeTypeId FabricParamSpanSymBottom => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamSpanSymBottom-1.0.0");
        public IForgeTypeId FabricParamSpanSymDBottom => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamSpanSymDBottom-1.0.0");
        public IForgeTypeId FabricParamSpanSymDLeft => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamSpanSymDLeft-1.0.0");
        public IForgeTypeId FabricParamSpanSymDRight => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamSpanSymDRight-1.0.0");
        public IForgeTypeId FabricParamSpanSymDTop => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamSpanSymDTop-1.0.0");
        public IForgeTypeId FabricParamSpanSymLeft => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamSpanSymLeft-1.0.0");
        public IForgeTypeId FabricParamSpanSymRight => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamSpanSymRight-1.0.0");
        public IForgeTypeId FabricParamSpanSymTop => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamSpanSymTop-1.0.0");
        public IForgeTypeId FabricParamSpanTagComponentReference => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamSpanTagComponentReference-1.0.0");
        public IForgeTypeId FabricParamTagView => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamTagView-1.0.0");
        public IForgeTypeId FabricParamTotalSheetMass => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamTotalSheetMass-1.0.0");
        /// <summary>
        /// Each FabricSheet property maps to fabricSheet plus the rest of its name. For example,
        /// FabricSheetDefaultMajorLapspliceLength gives fabricSheetDefaultMajorLapspliceLength, and
        /// the capital letters after the first are kept.
        /// </summary>
        public IForgeTypeId FabricSheetDefaultMajorLapspliceLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetDefaultMajorLapspliceLength-1.0.0");
        public IForgeTypeId FabricSheetDefaultMinorLapspliceLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetDefaultMinorLapspliceLength-1.0.0");
        public IForgeTypeId FabricSheetLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetLength-1.0.0");
        public IForgeTypeId FabricSheetMajorDirectionWireType => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMajorDirectionWireType-1.0.0");
        public IForgeTypeId FabricSheetMajorEndOverhang => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMajorEndOverhang-1.0.0");
        public IForgeTypeId FabricSheetMajorLayoutPattern => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMajorLayoutPattern-1.0.0");
        public IForgeTypeId FabricSheetMajorNumberOfWires => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMajorNumberOfWires-1.0.0");
        public IForgeTypeId FabricSheetMajorReinforcementArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMajorReinforcementArea-1.0.0");
        public IForgeTypeId FabricSheetMajorSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMajorSpacing-1.0.0");
        public IForgeTypeId FabricSheetMajorStartOverhang => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMajorStartOverhang-1.0.0");
        public IForgeTypeId FabricSheetMass => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMass-1.0.0");
        /// <summary>
        /// FabricSheetMassunit keeps its lowercase u in both the member name and the string, as
        /// fabricSheetMassunit. Any lookup by name has to match that casing exactly and cannot
        /// assume a capital at each word.
        /// </summary>
        public IForgeTypeId FabricSheetMassunit => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMassunit-1.0.0");
        public IForgeTypeId FabricSheetMinorDirectionWireType => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMinorDirectionWireType-1.0.0");
        public IForgeTypeId FabricSheetMinorEndOverhang => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMinorEndOverhang-1.0.0");
        public IForgeTypeId FabricSheetMinorLayoutPattern => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMinorLayoutPattern-1.0.0");
        public IForgeTypeId FabricSheetMinorNumberOfWires => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMinorNumberOfWires-1.0.0");
        public IForgeTypeId FabricSheetMinorReinforcementArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMinorReinforcementArea-1.0.0");
        public IForgeTypeId FabricSheetMinorSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMinorSpacing-1.0.0");
        public IForgeTypeId FabricSheetMinorStartOverhang => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMinorStartOverhang-1.0.0");
        public IForgeTypeId FabricSheetOverallLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetOverallLength-1.0.0");
        public IForgeTypeId FabricSheetOverallWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetOverallWidth-1.0.0");
        public IForgeTypeId FabricSheetPhysicalMaterialAsset => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetPhysicalMaterialAsset-1.0.0");
        public IForgeTypeId FabricSheetWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetWidth-1.0.0");
        public IForgeTypeId FabricWireDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricWireDiameter-1.0.0");
        public IForgeTypeId FabricWireDistance => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricWireDistance-1.0.0");
        public IForgeTypeId FabricWireLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricWireLength-1.0.0");
        public IForgeTypeId FabricWireOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricWireOffset-1.0.0");
        public IForgeTypeId FabricWireType => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricWireType-1.0.0");
        /// <summary>
        /// The Faceroof entries sort between Fabric and Family, because fac falls between fab and
        /// fam. They follow the same rule of a lowercased first letter, giving faceroofLevelParam.
        /// </summary>
        public IForgeTypeId FaceroofLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:faceroofLevelParam-1.0.0");
        public IForgeTypeId FaceroofOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:faceroofOffsetParam-1.0.0");
        public IForgeTypeId FamilyAllowCutWithVoids => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyAllowCutWithVoids-1.0.0");
        public IForgeTypeId FamilyAlwaysVertical => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyAlwaysVertical-1.0.0");
        public IForgeTypeId FamilyAutojoin => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyAutojoin-1.0.0");
        public IForgeTypeId FamilyBaseLevelOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyBaseLevelOffsetParam-1.0.0");
        public IForgeTypeId FamilyBaseLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyBaseLevelParam-1.0.0");
        public IForgeTypeId FamilyCanHostRebar => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyCanHostRebar-1.0.0");
        public IForgeTypeId FamilyCategoryPseudoParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyCategoryPseudoParam-1.0.0");
        public IForgeTypeId FamilyContentPartType => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyContentPartType-1.0.0");
        public IForgeTypeId FamilyCurveAttachmentProportion => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyCurveAttachmentProportion-1.0.0");
        /// <summary>
        /// Digits inside a name are copied unchanged. FamilyCurveGstyleFor2010Mass gives
        /// familyCurveGstyleFor2010Mass, and the four-digit run stays as it is in the member name.
        /// In the sort it falls before FamilyCurveGstylePlusInvisible, because f comes before p
        /// after the shared stem.
        /// </summary>
        public IForgeTypeId FamilyCurveGstyleFor2010Mass => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyCurveGstyleFor2010Mass-1.0.0");
        public IForgeTypeId FamilyCurveGstylePlusInvisible => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyCurveGstylePlusInvisible-1.0.0");
        public IForgeTypeId FamilyCurveGstylePlusInvisibleMinusAnalytical => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyCurveGstylePlusInvisibleMinusAnalytical-1.0.0");
        public IForgeTypeId FamilyCurveGstylePlusInvisiblePlusStickSym => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyCurveGstylePlusInvisiblePlusStickSym-1.0.0");
        public IForgeTypeId FamilyCurveGstylePlusInvisiblePlusStickSymMinusAnalytical => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyCurveGstylePlusInvisiblePlusStickSymMinusAnalytical-1.0.0");
        /// <summary>
        /// FamilyElectricalMaintainAnnotationOrientation comes before FamilyElemSubcategory
        /// because, after the shared elem... no, after the shared ele, the letter c sorts before m.
        /// The comparison only looks at the first differing character, not at the length of either
        /// name.
        /// </summary>
        public IForgeTypeId FamilyElectricalMaintainAnnotationOrientation => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyElectricalMaintainAnnotationOrientation-1.0.0");
        public IForgeTypeId FamilyElemSubcategory => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyElemSubcategory-1.0.0");
        public IForgeTypeId FamilyEnableCuttingInViews => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyEnableCuttingInViews-1.0.0");
        public IForgeTypeId FamilyExportAsGeometry => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyExportAsGeometry-1.0.0");
        public IForgeTypeId FamilyFreeinstDefaultElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyFreeinstDefaultElevation-1.0.0");
        public IForgeTypeId FamilyHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyHeightParam-1.0.0");
        public IForgeTypeId FamilyHostingBehavior => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyHostingBehavior-1.0.0");
        public IForgeTypeId FamilyIsElevationMarkBody => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyIsElevationMarkBody-1.0.0");
        public IForgeTypeId FamilyIsParametric => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyIsParametric-1.0.0");
        public IForgeTypeId FamilyKeepTextReadable => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyKeepTextReadable-1.0.0");
        public IForgeTypeId FamilyKeyExtParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyKeyExtParam-1.0.0");
        /// <summary>
        /// FamilyKeywordProtected follows FamilyKeyExtParam because e comes before w at the fourth
        /// letter of the key. A name that only continues a shorter one still has to be placed by
        /// character-by-character comparison.
        /// </summary>
        public IForgeTypeId FamilyKeywordProtected => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyKeywordProtected-1.0.0");
        public IForgeTypeId FamilyLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyLevelParam-1.0.0");
        public IForgeTypeId FamilyLineLengthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyLineLengthParam-1.0.0");
        public IForgeTypeId FamilyNamePseudoParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyNamePseudoParam-1.0.0");
        public IForgeTypeId FamilyRenderingType => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyRenderingType-1.0.0");
        public IForgeTypeId FamilyRfaPathPseudoParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyRfaPathPseudoParam-1.0.0");
        public IForgeTypeId FamilyRotateTextWithComponent => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyRotateTextWithComponent-1.0.0");
        public IForgeTypeId FamilyRotateWithComponent => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyRotateWithComponent-1.0.0");
        public IForgeTypeId FamilyRoughHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyRoughHeightParam-1.0.0");
        public IForgeTypeId FamilyRoughWidthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyRoughWidthParam-1.0.0");
        public IForgeTypeId FamilyRoundconnectorDimensiontype => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyRoundconnectorDimensiontype-1.0.0");
        public IForgeTypeId FamilySelfOrienting => new ForgeTypeIdWrapper("autodesk.revit.parameter:familySelfOrienting-1.0.0");
        public IForgeTypeId FamilyShared => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyShared-1.0.0");
        /// <summary>
        /// This is the last entry, and its string is built the same way as the others, giving
        /// familyStructFootingUseCapTop. Like every getter above, it allocates a new wrapper on
        /// each read and has no side effects beyond that allocation.
        /// </summary>
        public IForgeTypeId FamilyStructFootingUseCapTop => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyStructFootingUseCapTop-1.0.0");
    }
}
