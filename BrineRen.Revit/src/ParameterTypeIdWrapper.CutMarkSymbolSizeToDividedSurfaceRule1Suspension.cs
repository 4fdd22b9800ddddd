/*
 * Maps fixed parameter identifier strings to IForgeTypeId values through read-only properties of
 * ParameterTypeIdWrapper, which implements IParameterTypeId. Each property is expression-bodied
 * and keeps no state: every read builds a ForgeTypeIdWrapper from one string literal and returns
 * it as IForgeTypeId. Every literal here follows one layout: the prefix
 * "autodesk.revit.parameter:", a camel-case name, then the suffix "-1.0.0". Each property name is
 * that middle name with its first letter upper-cased. The properties do not depend on one another,
 * so they can be read in any order and any number of times.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// Each read runs the constructor again, so two reads give two distinct objects (a new
        /// instance, or a new box if the wrapper were a value type), and comparing two reads with
        /// == on IForgeTypeId is false. Worked example of the string layout: prefix
        /// "autodesk.revit.parameter:", name "cutMarkSymbolSize", suffix "-1.0.0".
        /// </summary>
        public IForgeTypeId CutMarkSymbolSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:cutMarkSymbolSize-1.0.0");
        /// <summary>
        /// Entries are sorted alphabetically, ignoring case. The Cwp group follows
        /// CutMarkSymbolSize because "cw" sorts after "cu". Keeping this order lets a maintainer
        /// find an entry or spot a duplicate by scanning.
        /// </summary>
        public IForgeTypeId CwpAddGridPrefix => new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpAddGridPrefix-1.0.0");
        public IForgeTypeId CwpAddGridSuffix => new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpAddGridSuffix-1.0.0");
        public IForgeTypeId CwpAddLevelPrefix => new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpAddLevelPrefix-1.0.0");
        public IForgeTypeId CwpAddLevelSuffix => new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpAddLevelSuffix-1.0.0");
        public IForgeTypeId CwpCopyFloorInserts => new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpCopyFloorInserts-1.0.0");
        public IForgeTypeId CwpCopyRoofInserts => new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpCopyRoofInserts-1.0.0");
        public IForgeTypeId CwpCopyWallInserts => new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpCopyWallInserts-1.0.0");
        /// <summary>
        /// Only the literal links a property to its identifier, and the compiler does not check its
        /// content. A mistyped name or version inside the quotes still builds, so a literal should
        /// be checked character by character against the property name.
        /// </summary>
        public IForgeTypeId CwpLevelOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpLevelOffset-1.0.0");
        public IForgeTypeId CwpLinkedRoomParams => new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpLinkedRoomParams-1.0.0");
        public IForgeTypeId CwpLinkedRoomPhases => new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpLinkedRoomPhases-1.0.0");
        public IForgeTypeId CwpReuseExistingGrids => new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpReuseExistingGrids-1.0.0");
        public IForgeTypeId CwpReuseExistingLevels => new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpReuseExistingLevels-1.0.0");
        public IForgeTypeId CwpReuseGridsSameName => new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpReuseGridsSameName-1.0.0");
        public IForgeTypeId CwpReuseLevelsSameName => new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpReuseLevelsSameName-1.0.0");
        public IForgeTypeId CwpSplitColumnsAtLevels => new ForgeTypeIdWrapper("autodesk.revit.parameter:cwpSplitColumnsAtLevels-1.0.0");
        /// <summary>
        /// The n1 and n2 entries are separate properties with separate literals. Editing one leaves
        /// its partner unchanged, so a paired rename has to touch both lines.
        /// </summary>
        public IForgeTypeId DatumBubbleEndn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:datumBubbleEndn1-1.0.0");
        public IForgeTypeId DatumBubbleEndn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:datumBubbleEndn2-1.0.0");
        public IForgeTypeId DatumBubbleLocationInElev => new ForgeTypeIdWrapper("autodesk.revit.parameter:datumBubbleLocationInElev-1.0.0");
        /// <summary>
        /// Name and literal line up as usual: DatumPlaneDefinesOrigin drops its leading capital to
        /// give "datumPlaneDefinesOrigin" before the "-1.0.0" suffix is added.
        /// </summary>
        public IForgeTypeId DatumPlaneDefinesOrigin => new ForgeTypeIdWrapper("autodesk.revit.parameter:datumPlaneDefinesOrigin-1.0.0");
        public IForgeTypeId DatumPlaneDefinesWallClosure => new ForgeTypeIdWrapper("autodesk.revit.parameter:datumPlaneDefinesWallClosure-1.0.0");
        public IForgeTypeId DatumText => new ForgeTypeIdWrapper("autodesk.revit.parameter:datumText-1.0.0");
        public IForgeTypeId DatumVolumeOfInterest => new ForgeTypeIdWrapper("autodesk.revit.parameter:datumVolumeOfInterest-1.0.0");
        /// <summary>
        /// These four entries share one long prefix and differ only in the last word. A
        /// copy-and-paste edit can easily leave two properties carrying the same literal, which the
        /// compiler would not catch.
        /// </summary>
        public IForgeTypeId DebugtabDataboundcontrolsdemoBoolean => new ForgeTypeIdWrapper("autodesk.revit.parameter:debugtabDataboundcontrolsdemoBoolean-1.0.0");
        public IForgeTypeId DebugtabDataboundcontrolsdemoDouble => new ForgeTypeIdWrapper("autodesk.revit.parameter:debugtabDataboundcontrolsdemoDouble-1.0.0");
        public IForgeTypeId DebugtabDataboundcontrolsdemoEnum => new ForgeTypeIdWrapper("autodesk.revit.parameter:debugtabDataboundcontrolsdemoEnum-1.0.0");
        public IForgeTypeId DebugtabDataboundcontrolsdemoInteger => new ForgeTypeIdWrapper("autodesk.revit.parameter:debugtabDataboundcontrolsdemoInteger-1.0.0");
        /// <summary>
        /// The Decal group is sorted case-insensitively as well: "decalAttributes", "decalHeight",
        /// "decalLockProportions", "decalSubcategoryId", "decalWidth" run in letter order after
        /// their shared prefix.
        /// </summary>
        public IForgeTypeId DecalAttributes => new ForgeTypeIdWrapper("autodesk.revit.parameter:decalAttributes-1.0.0");
        public IForgeTypeId DecalHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:decalHeight-1.0.0");
        public IForgeTypeId DecalLockProportions => new ForgeTypeIdWrapper("autodesk.revit.parameter:decalLockProportions-1.0.0");
        public IForgeTypeId DecalSubcategoryId => new ForgeTypeIdWrapper("autodesk.revit.parameter:decalSubcategoryId-1.0.0");
        public IForgeTypeId DecalWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:decalWidth-1.0.0");
        /// <summary>
        /// The DefaultConstruction entries all embed their full name in the literal. No shared
        /// prefix constant is built up at run time, so every string is a single compile-time
        /// literal.
        /// </summary>
        public IForgeTypeId DefaultConstructionExtWallUnderground => new ForgeTypeIdWrapper("autodesk.revit.parameter:defaultConstructionExtWallUnderground-1.0.0");
        public IForgeTypeId DefaultConstructionMassExteriorWall => new ForgeTypeIdWrapper("autodesk.revit.parameter:defaultConstructionMassExteriorWall-1.0.0");
        public IForgeTypeId DefaultConstructionMassFloor => new ForgeTypeIdWrapper("autodesk.revit.parameter:defaultConstructionMassFloor-1.0.0");
        public IForgeTypeId DefaultConstructionMassGlazing => new ForgeTypeIdWrapper("autodesk.revit.parameter:defaultConstructionMassGlazing-1.0.0");
        public IForgeTypeId DefaultConstructionMassInteriorWall => new ForgeTypeIdWrapper("autodesk.revit.parameter:defaultConstructionMassInteriorWall-1.0.0");
        public IForgeTypeId DefaultConstructionMassOpening => new ForgeTypeIdWrapper("autodesk.revit.parameter:defaultConstructionMassOpening-1.0.0");
        public IForgeTypeId DefaultConstructionMassRoof => new ForgeTypeIdWrapper("autodesk.revit.parameter:defaultConstructionMassRoof-1.0.0");
        public IForgeTypeId DefaultConstructionMassShade => new ForgeTypeIdWrapper("autodesk.revit.parameter:defaultConstructionMassShade-1.0.0");
        public IForgeTypeId DefaultConstructionMassSkylight => new ForgeTypeIdWrapper("autodesk.revit.parameter:defaultConstructionMassSkylight-1.0.0");
        public IForgeTypeId DefaultConstructionMassSlab => new ForgeTypeIdWrapper("autodesk.revit.parameter:defaultConstructionMassSlab-1.0.0");
        /// <summary>
        /// DefaultViewTemplate comes before DefinesConstantHeight because, after "def", the letter
        /// "a" sorts before "i".
        /// </summary>
        public IForgeTypeId DefaultViewTemplate => new ForgeTypeIdWrapper("autodesk.revit.parameter:defaultViewTemplate-1.0.0");
        public IForgeTypeId DefinesConstantHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:definesConstantHeight-1.0.0");
        /// <summary>
        /// DesignOptionId and DesignOptionParam differ only after "DesignOption", and "I" sorts
        /// before "P" when case is ignored.
        /// </summary>
        public IForgeTypeId DesignOptionId => new ForgeTypeIdWrapper("autodesk.revit.parameter:designOptionId-1.0.0");
        public IForgeTypeId DesignOptionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:designOptionParam-1.0.0");
        public IForgeTypeId DiameterSymbolLocation => new ForgeTypeIdWrapper("autodesk.revit.parameter:diameterSymbolLocation-1.0.0");
        public IForgeTypeId DiameterSymbolText => new ForgeTypeIdWrapper("autodesk.revit.parameter:diameterSymbolText-1.0.0");
        /// <summary>
        /// Odd capitalisations are kept exactly as written. DimIsreporting maps to "dimIsreporting"
        /// with a lower-case r, and the literal must match the property's letters apart from the
        /// first one.
        /// </summary>
        public IForgeTypeId DimDisplayEq => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimDisplayEq-1.0.0");
        public IForgeTypeId DimIsreporting => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimIsreporting-1.0.0");
        public IForgeTypeId DimLabel => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimLabel-1.0.0");
        public IForgeTypeId DimLabelGpShow => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimLabelGpShow-1.0.0");
        public IForgeTypeId DimLabelIsInstance => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimLabelIsInstance-1.0.0");
        public IForgeTypeId DimLeader => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimLeader-1.0.0");
        /// <summary>
        /// The DimLeader entries follow DimLabelIsInstance because "lea" sorts after "lab", and
        /// DimLeader itself comes before its longer relatives since a shorter prefix sorts first.
        /// </summary>
        public IForgeTypeId DimLeaderArrowhead => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimLeaderArrowhead-1.0.0");
        public IForgeTypeId DimLeaderDisplayCondition => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimLeaderDisplayCondition-1.0.0");
        public IForgeTypeId DimLeaderShoulderLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimLeaderShoulderLength-1.0.0");
        public IForgeTypeId DimLeaderType => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimLeaderType-1.0.0");
        public IForgeTypeId DimLineExtension => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimLineExtension-1.0.0");
        public IForgeTypeId DimNotModifiable => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimNotModifiable-1.0.0");
        public IForgeTypeId DimPrefix => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimPrefix-1.0.0");
        public IForgeTypeId DimReferenceCount => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimReferenceCount-1.0.0");
        /// <summary>
        /// Alt variants are distinct entries. DimStyleAngularUnitsAlt sorts directly after
        /// DimStyleAngularUnits because it extends that name, and the two literals differ only by
        /// the trailing "Alt".
        /// </summary>
        public IForgeTypeId DimStyleAngularUnits => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleAngularUnits-1.0.0");
        public IForgeTypeId DimStyleAngularUnitsAlt => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleAngularUnitsAlt-1.0.0");
        public IForgeTypeId DimStyleCenterlinePattern => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleCenterlinePattern-1.0.0");
        public IForgeTypeId DimStyleCenterlineSymbol => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleCenterlineSymbol-1.0.0");
        public IForgeTypeId DimStyleCenterlineTickMark => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleCenterlineTickMark-1.0.0");
        public IForgeTypeId DimStyleDimLineSnapDist => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleDimLineSnapDist-1.0.0");
        public IForgeTypeId DimStyleFlippedDimLineExtension => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleFlippedDimLineExtension-1.0.0");
        public IForgeTypeId DimStyleInteriorTickMark => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleInteriorTickMark-1.0.0");
        public IForgeTypeId DimStyleLeaderTickMark => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleLeaderTickMark-1.0.0");
        public IForgeTypeId DimStyleLinearUnits => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleLinearUnits-1.0.0");
        public IForgeTypeId DimStyleLinearUnitsAlt => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleLinearUnitsAlt-1.0.0");
        public IForgeTypeId DimStyleReadConvention => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleReadConvention-1.0.0");
        public IForgeTypeId DimStyleShowOpeningHt => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleShowOpeningHt-1.0.0");
        public IForgeTypeId DimStyleSuppressSpaces => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleSuppressSpaces-1.0.0");
        /// <summary>
        /// DimSuffix comes after all the DimStyle entries because "su" sorts after "st".
        /// </summary>
        public IForgeTypeId DimSuffix => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimSuffix-1.0.0");
        public IForgeTypeId DimTextBackground => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimTextBackground-1.0.0");
        public IForgeTypeId DimTextLocationForLeader => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimTextLocationForLeader-1.0.0");
        /// <summary>
        /// The order here shows that case is ignored: DimToInserts precedes DimToInsertType because
        /// lower-case "s" is compared with "t" rather than with the upper-case "T", which an
        /// ordinal comparison would put first.
        /// </summary>
        public IForgeTypeId DimToInserts => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimToInserts-1.0.0");
        public IForgeTypeId DimToInsertType => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimToInsertType-1.0.0");
        public IForgeTypeId DimToIntersectingGrids => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimToIntersectingGrids-1.0.0");
        public IForgeTypeId DimToIntersectingWalls => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimToIntersectingWalls-1.0.0");
        /// <summary>
        /// DimTotalLength sorts after DimToIntersectingWalls because its fourth letter after "Dim",
        /// "a" in "Tota", is compared with "I" in "ToIn" case-insensitively, and "a" comes before
        /// "i"... but "o" is compared first.
        /// </summary>
        public IForgeTypeId DimTotalLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimTotalLength-1.0.0");
        public IForgeTypeId DimValueAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimValueAngle-1.0.0");
        public IForgeTypeId DimValueLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimValueLength-1.0.0");
        /// <summary>
        /// DimWitnsLineCntrl keeps its short spelling inside the literal as well,
        /// "dimWitnsLineCntrl", so the two must stay letter-for-letter alike.
        /// </summary>
        public IForgeTypeId DimWitnsLineCntrl => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimWitnsLineCntrl-1.0.0");
        public IForgeTypeId DimWitnsLineExtensionBelow => new ForgeTypeIdWrapper("autodesk.revit.parameter:dimWitnsLineExtensionBelow-1.0.0");
        /// <summary>
        /// Digits stay in place inside names. Directcontext3dApplicationId maps to
        /// "directcontext3dApplicationId", and these entries follow the Dim group because "r" sorts
        /// after "m".
        /// </summary>
        public IForgeTypeId Directcontext3dApplicationId => new ForgeTypeIdWrapper("autodesk.revit.parameter:directcontext3dApplicationId-1.0.0");
        public IForgeTypeId Directcontext3dLoaded => new ForgeTypeIdWrapper("autodesk.revit.parameter:directcontext3dLoaded-1.0.0");
        public IForgeTypeId Directcontext3dName => new ForgeTypeIdWrapper("autodesk.revit.parameter:directcontext3dName-1.0.0");
        public IForgeTypeId Directcontext3dServerId => new ForgeTypeIdWrapper("autodesk.revit.parameter:directcontext3dServerId-1.0.0");
        public IForgeTypeId Directcontext3dSourceId => new ForgeTypeIdWrapper("autodesk.revit.parameter:directcontext3dSourceId-1.0.0");
        /// <summary>
        /// The X, Y and Z entries are three independent properties whose literals differ only in
        /// the final axis letter. A change to one axis does not carry over to the others.
        /// </summary>
        public IForgeTypeId DisplacedElementDisplacementX => new ForgeTypeIdWrapper("autodesk.revit.parameter:displacedElementDisplacementX-1.0.0");
        public IForgeTypeId DisplacedElementDisplacementY => new ForgeTypeIdWrapper("autodesk.revit.parameter:displacedElementDisplacementY-1.0.0");
        public IForgeTypeId DisplacedElementDisplacementZ => new ForgeTypeIdWrapper("autodesk.revit.parameter:displacedElementDisplacementZ-1.0.0");
        /// <summary>
        /// DisplacementPathDepth follows the DisplacedElement entries because "displacem" sorts
        /// after "displaced".
        /// </summary>
        public IForgeTypeId DisplacementPathDepth => new ForgeTypeIdWrapper("autodesk.revit.parameter:displacementPathDepth-1.0.0");
        public IForgeTypeId DisplacementPathStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:displacementPathStyle-1.0.0");
        /// <summary>
        /// DistanceToCutMark sits between the Displacement and Dividedpath groups because "dist"
        /// sorts after "disp" and before "divi".
        /// </summary>
        public IForgeTypeId DistanceToCutMark => new ForgeTypeIdWrapper("autodesk.revit.parameter:distanceToCutMark-1.0.0");
        /// <summary>
        /// The Dividedpath entries use a lower-case "p" in both property and literal, while the
        /// later DividedSurface entries use an upper-case "S". Each keeps its own casing in the
        /// literal.
        /// </summary>
        public IForgeTypeId DividedpathBeginningIndent => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathBeginningIndent-1.0.0");
        public IForgeTypeId DividedpathDisplayNodeNumbers => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathDisplayNodeNumbers-1.0.0");
        public IForgeTypeId DividedpathDisplayNodes => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathDisplayNodes-1.0.0");
        public IForgeTypeId DividedpathDisplayReferenceCurves => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathDisplayReferenceCurves-1.0.0");
        public IForgeTypeId DividedpathDistance => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathDistance-1.0.0");
        public IForgeTypeId DividedpathEndIndent => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathEndIndent-1.0.0");
        public IForgeTypeId DividedpathFlipDirection => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathFlipDirection-1.0.0");
        public IForgeTypeId DividedpathJustification => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathJustification-1.0.0");
        public IForgeTypeId DividedpathLayout => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathLayout-1.0.0");
        /// <summary>
        /// DividedpathLayoutFixedNumPoint follows DividedpathLayout because a name that extends
        /// another sorts after it.
        /// </summary>
        public IForgeTypeId DividedpathLayoutFixedNumPoint => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathLayoutFixedNumPoint-1.0.0");
        public IForgeTypeId DividedpathMaxDistance => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathMaxDistance-1.0.0");
        public IForgeTypeId DividedpathMeasurementType => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathMeasurementType-1.0.0");
        public IForgeTypeId DividedpathMergedPointNum => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathMergedPointNum-1.0.0");
        public IForgeTypeId DividedpathMinDistance => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathMinDistance-1.0.0");
        /// <summary>
        /// DividedpathTotalPathLength is the last Dividedpath entry. The DividedSurface group
        /// follows because "p" sorts before "s" when case is ignored.
        /// </summary>
        public IForgeTypeId DividedpathTotalPathLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathTotalPathLength-1.0.0");
        /// <summary>
        /// From here to the end every literal shares the prefix
        /// "autodesk.revit.parameter:dividedSurface". Only the part after that prefix distinguishes
        /// them, so that part is where duplicates would appear.
        /// </summary>
        public IForgeTypeId DividedSurfaceAllGridRotation => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceAllGridRotation-1.0.0");
        public IForgeTypeId DividedSurfaceAllPoints => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceAllPoints-1.0.0");
        public IForgeTypeId DividedSurfaceComponentTrimType => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceComponentTrimType-1.0.0");
        public IForgeTypeId DividedSurfaceCoverFaceCompletely => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceCoverFaceCompletely-1.0.0");
        public IForgeTypeId DividedSurfaceDisplayComponents => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceDisplayComponents-1.0.0");
        public IForgeTypeId DividedSurfaceDisplayDiscardeddivisionlines => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceDisplayDiscardeddivisionlines-1.0.0");
        public IForgeTypeId DividedSurfaceDisplayGridlines => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceDisplayGridlines-1.0.0");
        public IForgeTypeId DividedSurfaceDisplayNodes => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceDisplayNodes-1.0.0");
        public IForgeTypeId DividedSurfaceDisplayOriginalSurface => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceDisplayOriginalSurface-1.0.0");
        public IForgeTypeId DividedSurfaceDisplayPatternFill => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceDisplayPatternFill-1.0.0");
        public IForgeTypeId DividedSurfaceDisplayPatternLines => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceDisplayPatternLines-1.0.0");
        public IForgeTypeId DividedSurfaceDisplaySurfaceOption => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceDisplaySurfaceOption-1.0.0");
        public IForgeTypeId DividedSurfaceEdgeNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceEdgeNumber-1.0.0");
        public IForgeTypeId DividedSurfaceFacetNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceFacetNumber-1.0.0");
        /// <summary>
        /// DividedSurfaceGridlinesStyle comes before DividedSurfaceGridOptionParamn1 because
        /// "gridl" sorts before "grido".
        /// </summary>
        public IForgeTypeId DividedSurfaceGridlinesStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceGridlinesStyle-1.0.0");
        /// <summary>
        /// Like the other n1 and n2 pairs, these two literals differ only in their final digit
        /// before "-1.0.0".
        /// </summary>
        public IForgeTypeId DividedSurfaceGridOptionParamn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceGridOptionParamn1-1.0.0");
        public IForgeTypeId DividedSurfaceGridOptionParamn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceGridOptionParamn2-1.0.0");
        public IForgeTypeId DividedSurfaceOffsetFromSurface => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceOffsetFromSurface-1.0.0");
        public IForgeTypeId DividedSurfaceOriginalSurfaceMaterial => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceOriginalSurfaceMaterial-1.0.0");
        public IForgeTypeId DividedSurfacePattern => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfacePattern-1.0.0");
        public IForgeTypeId DividedSurfacePatternFillMaterial => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfacePatternFillMaterial-1.0.0");
        public IForgeTypeId DividedSurfacePatternFlip => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfacePatternFlip-1.0.0");
        /// <summary>
        /// The indent pair follows the same n1 and n2 scheme. Each literal repeats the full
        /// property name, digit included.
        /// </summary>
        public IForgeTypeId DividedSurfacePatternIndentn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfacePatternIndentn1-1.0.0");
        public IForgeTypeId DividedSurfacePatternIndentn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfacePatternIndentn2-1.0.0");
        public IForgeTypeId DividedSurfacePatternLinesStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfacePatternLinesStyle-1.0.0");
        public IForgeTypeId DividedSurfacePatternMirror => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfacePatternMirror-1.0.0");
        public IForgeTypeId DividedSurfacePatternRotationAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfacePatternRotationAngle-1.0.0");
        /// <summary>
        /// DividedSurfacePointNumber sorts after the Pattern entries because "poi" follows "pat".
        /// </summary>
        public IForgeTypeId DividedSurfacePointNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfacePointNumber-1.0.0");
        /// <summary>
        /// As the final entry, DividedSurfaceRule1Suspension follows the same layout as the rest:
        /// property name, lower-cased first letter, literal "dividedSurfaceRule1Suspension" with
        /// the "-1.0.0" suffix.
        /// </summary>
        public IForgeTypeId DividedSurfaceRule1Suspension => new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceRule1Suspension-1.0.0");
    }
}
