/*
 * Maps stair-type, winder-pattern, Start and steel-element parameter names to IForgeTypeId values,
 * each by wrapping a fixed Revit parameter type-id string. Every member is an expression-bodied
 * getter, so each read builds a fresh ForgeTypeIdWrapper and nothing is cached or shared between
 * reads. The class keeps no state, and the getters need no call order. Every string has one shape:
 * the prefix autodesk.revit.parameter:, then the property name with its first letter lowered, then
 * -1.0.0. The properties are in alphabetical order, ignoring case.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// The id comes straight from a literal, with no lookup. It joins the prefix
        /// autodesk.revit.parameter:, the name stairstypeIsAssembledStairs (the property name with
        /// S lowered) and the suffix -1.0.0, giving
        /// autodesk.revit.parameter:stairstypeIsAssembledStairs-1.0.0. The compiler does not check
        /// the text, so any change to the literal silently yields a different id string.
        /// </summary>
        public IForgeTypeId StairstypeIsAssembledStairs => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeIsAssembledStairs-1.0.0");

        /// <summary>
        /// The getter runs new on every read, so two reads of StairstypeLandingType give two
        /// distinct objects. Comparing them by reference is therefore false, and any comparison has
        /// to go through what ForgeTypeIdWrapper itself offers.
        /// </summary>
        public IForgeTypeId StairstypeLandingType => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeLandingType-1.0.0");

        /// <summary>
        /// Left and right support entries form pairs: LeftSideSupportType with
        /// RightSideSupportType, and LeftSupportLateralOffset with RightSupportLateralOffset. The
        /// two members of a pair differ only by Left or Right in both name and literal, so editing
        /// one side leaves its partner untouched.
        /// </summary>
        public IForgeTypeId StairstypeLeftSideSupportType => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeLeftSideSupportType-1.0.0");

        public IForgeTypeId StairstypeLeftSupportLateralOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeLeftSupportLateralOffset-1.0.0");

        public IForgeTypeId StairstypeMaximumRiserHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeMaximumRiserHeight-1.0.0");

        /// <summary>
        /// The three Minimum entries run RunWidth, TreadDepth, TreadWidthInsideBoundary. Comparing
        /// letters after Minimum, R comes before T, and after Tread, D comes before W, which fixes
        /// this sequence.
        /// </summary>
        public IForgeTypeId StairstypeMinimumRunWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeMinimumRunWidth-1.0.0");

        public IForgeTypeId StairstypeMinimumTreadDepth => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeMinimumTreadDepth-1.0.0");

        public IForgeTypeId StairstypeMinimumTreadWidthInsideBoundary => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeMinimumTreadWidthInsideBoundary-1.0.0");

        /// <summary>
        /// The six Notch entries share the stairstypeNotch stem and differ only in the trailing
        /// word. Their order, CustomWidth, Extension, HorizontalGap, Thickness, VerticalGap, Width,
        /// follows the alphabet of that word.
        /// </summary>
        public IForgeTypeId StairstypeNotchCustomWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeNotchCustomWidth-1.0.0");

        public IForgeTypeId StairstypeNotchExtension => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeNotchExtension-1.0.0");

        public IForgeTypeId StairstypeNotchHorizontalGap => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeNotchHorizontalGap-1.0.0");

        public IForgeTypeId StairstypeNotchThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeNotchThickness-1.0.0");

        public IForgeTypeId StairstypeNotchVerticalGap => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeNotchVerticalGap-1.0.0");

        public IForgeTypeId StairstypeNotchWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeNotchWidth-1.0.0");

        /// <summary>
        /// Despite the count in its name, this getter returns only an id object. No number of
        /// supports is read, stored or computed here.
        /// </summary>
        public IForgeTypeId StairstypeNumberOfIntermediateSupports => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeNumberOfIntermediateSupports-1.0.0");

        public IForgeTypeId StairstypeRightSideSupportType => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeRightSideSupportType-1.0.0");

        public IForgeTypeId StairstypeRightSupportLateralOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeRightSupportLateralOffset-1.0.0");

        public IForgeTypeId StairstypeRunType => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeRunType-1.0.0");

        /// <summary>
        /// ShowUpdown keeps the lower-case d in the literal stairstypeShowUpdown. Casing inside a
        /// name is copied exactly as written, and only the first letter differs between property
        /// and literal.
        /// </summary>
        public IForgeTypeId StairstypeShowCutline => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeShowCutline-1.0.0");

        public IForgeTypeId StairstypeShowStairPath => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeShowStairPath-1.0.0");

        public IForgeTypeId StairstypeShowUpdown => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeShowUpdown-1.0.0");

        public IForgeTypeId StairstypeWinderStepFrontMeasurement => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeWinderStepFrontMeasurement-1.0.0");

        /// <summary>
        /// StairsUpText uses the stairs stem without the type word. It sorts after every Stairstype
        /// entry because, ignoring case, stairst comes before stairsu.
        /// </summary>
        public IForgeTypeId StairsUpText => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsUpText-1.0.0");

        /// <summary>
        /// The seven Winderpattern entries keep the stem stairsWinderpattern, with a lower-case p.
        /// They come after StairsUpText because w follows u.
        /// </summary>
        public IForgeTypeId StairsWinderpatternFilletInsideCorner => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsWinderpatternFilletInsideCorner-1.0.0");

        public IForgeTypeId StairsWinderpatternMinimumWidthCorner => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsWinderpatternMinimumWidthCorner-1.0.0");

        public IForgeTypeId StairsWinderpatternMinimumWidthInsideWalkline => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsWinderpatternMinimumWidthInsideWalkline-1.0.0");

        /// <summary>
        /// NumberOfStraightStepsAtBegin and NumberOfStraightStepsAtEnd differ only in their last
        /// word. Begin sorts first because B precedes E.
        /// </summary>
        public IForgeTypeId StairsWinderpatternNumberOfStraightStepsAtBegin => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsWinderpatternNumberOfStraightStepsAtBegin-1.0.0");

        public IForgeTypeId StairsWinderpatternNumberOfStraightStepsAtEnd => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsWinderpatternNumberOfStraightStepsAtEnd-1.0.0");

        public IForgeTypeId StairsWinderpatternRadiusInterior => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsWinderpatternRadiusInterior-1.0.0");

        public IForgeTypeId StairsWinderpatternStairPathOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsWinderpatternStairPathOffset-1.0.0");

        public IForgeTypeId StairsWinderpatternWinderStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsWinderpatternWinderStyle-1.0.0");

        /// <summary>
        /// From here the names have no stairs stem, and the Start entries use bare literals such as
        /// startExtension. They sort after all Stairs entries because, ignoring case, star comes
        /// after stai.
        /// </summary>
        public IForgeTypeId StartExtension => new ForgeTypeIdWrapper("autodesk.revit.parameter:startExtension-1.0.0");

        public IForgeTypeId StartJoinCutback => new ForgeTypeIdWrapper("autodesk.revit.parameter:startJoinCutback-1.0.0");

        public IForgeTypeId StartSymbolType => new ForgeTypeIdWrapper("autodesk.revit.parameter:startSymbolType-1.0.0");

        /// <summary>
        /// The Y and Z entries sort by axis letter before the trailing word. That order gives
        /// YJustification, YOffsetValue, ZJustification, ZOffsetValue, grouping by axis rather than
        /// by Justification or OffsetValue.
        /// </summary>
        public IForgeTypeId StartYJustification => new ForgeTypeIdWrapper("autodesk.revit.parameter:startYJustification-1.0.0");

        public IForgeTypeId StartYOffsetValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:startYOffsetValue-1.0.0");

        public IForgeTypeId StartZJustification => new ForgeTypeIdWrapper("autodesk.revit.parameter:startZJustification-1.0.0");

        public IForgeTypeId StartZOffsetValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:startZOffsetValue-1.0.0");

        /// <summary>
        /// The SteelElem entries start here and run to the end of the class. After the steelElem
        /// stem they are grouped by the next word, in the order Anchor, Bolt, Coating, Contour,
        /// Cope, Cut, ExactWeight, Hole, PaintArea, Param, Pattern, Plate, Profile, Shearstud,
        /// Shorten, Weight, Weld.
        /// </summary>
        public IForgeTypeId SteelElemAnchorAssembly => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemAnchorAssembly-1.0.0");

        public IForgeTypeId SteelElemAnchorDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemAnchorDiameter-1.0.0");

        public IForgeTypeId SteelElemAnchorGrade => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemAnchorGrade-1.0.0");

        public IForgeTypeId SteelElemAnchorLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemAnchorLength-1.0.0");

        public IForgeTypeId SteelElemAnchorOrientation => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemAnchorOrientation-1.0.0");

        public IForgeTypeId SteelElemAnchorStandard => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemAnchorStandard-1.0.0");

        /// <summary>
        /// The Anchor, Bolt and Shearstud groups each end with a TotalWeight entry, and Anchor and
        /// Bolt each begin with Assembly. The word after steelElem is what places an entry in its
        /// group.
        /// </summary>
        public IForgeTypeId SteelElemAnchorTotalWeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemAnchorTotalWeight-1.0.0");

        public IForgeTypeId SteelElemBoltAssembly => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemBoltAssembly-1.0.0");

        public IForgeTypeId SteelElemBoltCoating => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemBoltCoating-1.0.0");

        public IForgeTypeId SteelElemBoltDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemBoltDiameter-1.0.0");

        public IForgeTypeId SteelElemBoltFinishCalculationAtGap => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemBoltFinishCalculationAtGap-1.0.0");

        public IForgeTypeId SteelElemBoltGrade => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemBoltGrade-1.0.0");

        public IForgeTypeId SteelElemBoltGripLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemBoltGripLength-1.0.0");

        public IForgeTypeId SteelElemBoltGripLengthIncrease => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemBoltGripLengthIncrease-1.0.0");

        public IForgeTypeId SteelElemBoltInverted => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemBoltInverted-1.0.0");

        public IForgeTypeId SteelElemBoltLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemBoltLength-1.0.0");

        public IForgeTypeId SteelElemBoltLocation => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemBoltLocation-1.0.0");

        public IForgeTypeId SteelElemBoltStandard => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemBoltStandard-1.0.0");

        public IForgeTypeId SteelElemBoltTotalWeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemBoltTotalWeight-1.0.0");

        public IForgeTypeId SteelElemCoating => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemCoating-1.0.0");

        public IForgeTypeId SteelElemContourGapWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemContourGapWidth-1.0.0");

        /// <summary>
        /// Side1dist and Side2dist keep the digit and the lower-case dist in the literal exactly as
        /// in the property name. Only the leading s is lowered.
        /// </summary>
        public IForgeTypeId SteelElemContourSide1dist => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemContourSide1dist-1.0.0");

        public IForgeTypeId SteelElemContourSide2dist => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemContourSide2dist-1.0.0");

        public IForgeTypeId SteelElemCopeAroundAxis => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemCopeAroundAxis-1.0.0");

        public IForgeTypeId SteelElemCopeAxisAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemCopeAxisAngle-1.0.0");

        public IForgeTypeId SteelElemCopeDistanceAxis => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemCopeDistanceAxis-1.0.0");

        /// <summary>
        /// SteelElemCopeWidthx ends in a lower-case x in both property and literal. It sorts before
        /// SteelElemCopeXAngle because, ignoring case, w precedes x.
        /// </summary>
        public IForgeTypeId SteelElemCopeWidthx => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemCopeWidthx-1.0.0");

        public IForgeTypeId SteelElemCopeXAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemCopeXAngle-1.0.0");

        public IForgeTypeId SteelElemCopeZAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemCopeZAngle-1.0.0");

        public IForgeTypeId SteelElemCutLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemCutLength-1.0.0");

        public IForgeTypeId SteelElemCutType => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemCutType-1.0.0");

        /// <summary>
        /// SteelElemExactWeight and SteelElemPlateExactWeight are separate entries. Their literals
        /// differ by the Plate word, so each property yields its own id string.
        /// </summary>
        public IForgeTypeId SteelElemExactWeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemExactWeight-1.0.0");

        public IForgeTypeId SteelElemHoleAlpha => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleAlpha-1.0.0");

        public IForgeTypeId SteelElemHoleAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleAngle-1.0.0");

        /// <summary>
        /// The Hole entries show how prefixes sort: a name that is the start of a longer name comes
        /// first. So Depth precedes DepthOfBoltHead, and Tapping precedes TappingHole.
        /// </summary>
        public IForgeTypeId SteelElemHoleBackTaperThread => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleBackTaperThread-1.0.0");

        public IForgeTypeId SteelElemHoleDefinition => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleDefinition-1.0.0");

        public IForgeTypeId SteelElemHoleDepth => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleDepth-1.0.0");

        public IForgeTypeId SteelElemHoleDepthOfBoltHead => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleDepthOfBoltHead-1.0.0");

        public IForgeTypeId SteelElemHoleDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleDiameter-1.0.0");

        public IForgeTypeId SteelElemHoleHeadDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleHeadDiameter-1.0.0");

        public IForgeTypeId SteelElemHoleSlotDirection => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleSlotDirection-1.0.0");

        public IForgeTypeId SteelElemHoleSlotLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleSlotLength-1.0.0");

        public IForgeTypeId SteelElemHoleTapping => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleTapping-1.0.0");

        public IForgeTypeId SteelElemHoleTappingHole => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleTappingHole-1.0.0");

        public IForgeTypeId SteelElemHoleType => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleType-1.0.0");

        public IForgeTypeId SteelElemPaintArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPaintArea-1.0.0");

        public IForgeTypeId SteelElemParamBoringout => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemParamBoringout-1.0.0");

        public IForgeTypeId SteelElemParamRadius => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemParamRadius-1.0.0");

        /// <summary>
        /// The Pattern entries come in X and Y variants. Number, NumberX and NumberY are three
        /// separate ids, and the bare Number sorts first as the shortest.
        /// </summary>
        public IForgeTypeId SteelElemPatternEdgeDistanceX => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPatternEdgeDistanceX-1.0.0");

        public IForgeTypeId SteelElemPatternEdgeDistanceY => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPatternEdgeDistanceY-1.0.0");

        public IForgeTypeId SteelElemPatternIntermediateDistanceX => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPatternIntermediateDistanceX-1.0.0");

        public IForgeTypeId SteelElemPatternIntermediateDistanceY => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPatternIntermediateDistanceY-1.0.0");

        public IForgeTypeId SteelElemPatternNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPatternNumber-1.0.0");

        public IForgeTypeId SteelElemPatternNumberX => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPatternNumberX-1.0.0");

        public IForgeTypeId SteelElemPatternNumberY => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPatternNumberY-1.0.0");

        public IForgeTypeId SteelElemPatternRadius => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPatternRadius-1.0.0");

        public IForgeTypeId SteelElemPatternTotalLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPatternTotalLength-1.0.0");

        public IForgeTypeId SteelElemPatternTotalWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPatternTotalWidth-1.0.0");

        public IForgeTypeId SteelElemPlateArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlateArea-1.0.0");

        public IForgeTypeId SteelElemPlateExactWeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlateExactWeight-1.0.0");

        public IForgeTypeId SteelElemPlateJustification => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlateJustification-1.0.0");

        public IForgeTypeId SteelElemPlateLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlateLength-1.0.0");

        public IForgeTypeId SteelElemPlatePaintArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlatePaintArea-1.0.0");

        /// <summary>
        /// The PlateShorten entries keep inner words in lower case, as in Cutstraight, matching the
        /// property name letter for letter after the first.
        /// </summary>
        public IForgeTypeId SteelElemPlateShortenAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlateShortenAngle-1.0.0");

        public IForgeTypeId SteelElemPlateShortenCutstraight => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlateShortenCutstraight-1.0.0");

        public IForgeTypeId SteelElemPlateShortenSuction => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlateShortenSuction-1.0.0");

        public IForgeTypeId SteelElemPlateThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlateThickness-1.0.0");

        public IForgeTypeId SteelElemPlateType => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlateType-1.0.0");

        public IForgeTypeId SteelElemPlateVolume => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlateVolume-1.0.0");

        public IForgeTypeId SteelElemPlateWeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlateWeight-1.0.0");

        public IForgeTypeId SteelElemPlateWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlateWidth-1.0.0");

        public IForgeTypeId SteelElemProfileLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemProfileLength-1.0.0");

        public IForgeTypeId SteelElemProfileType => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemProfileType-1.0.0");

        public IForgeTypeId SteelElemProfileVolume => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemProfileVolume-1.0.0");

        public IForgeTypeId SteelElemShearstudDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemShearstudDiameter-1.0.0");

        public IForgeTypeId SteelElemShearstudGrade => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemShearstudGrade-1.0.0");

        public IForgeTypeId SteelElemShearstudLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemShearstudLength-1.0.0");

        public IForgeTypeId SteelElemShearstudStandard => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemShearstudStandard-1.0.0");

        public IForgeTypeId SteelElemShearstudTotalWeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemShearstudTotalWeight-1.0.0");

        /// <summary>
        /// ShortenAngley, ShortenAnglez and ShortenReflength sit directly under steelElem, apart
        /// from the PlateShorten entries. Angley and Anglez end in lower-case axis letters, which
        /// the literals keep unchanged.
        /// </summary>
        public IForgeTypeId SteelElemShortenAngley => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemShortenAngley-1.0.0");

        public IForgeTypeId SteelElemShortenAnglez => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemShortenAnglez-1.0.0");

        public IForgeTypeId SteelElemShortenReflength => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemShortenReflength-1.0.0");

        /// <summary>
        /// SteelElemWeight comes just before the Weld group because, ignoring case, wei sorts
        /// before wel.
        /// </summary>
        public IForgeTypeId SteelElemWeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeight-1.0.0");

        public IForgeTypeId SteelElemWeldContinuous => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldContinuous-1.0.0");

        /// <summary>
        /// The Weld group holds a Double set and a Main set with the same eight trailing words:
        /// Effectivethroat, Prepdepth, Rootopening, Surfaceshape, Text, Thickness, Type, Weldprep.
        /// Each Double entry has a Main twin that differs only by that word.
        /// </summary>
        public IForgeTypeId SteelElemWeldDoubleEffectivethroat => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldDoubleEffectivethroat-1.0.0");

        public IForgeTypeId SteelElemWeldDoublePrepdepth => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldDoublePrepdepth-1.0.0");

        public IForgeTypeId SteelElemWeldDoubleRootopening => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldDoubleRootopening-1.0.0");

        public IForgeTypeId SteelElemWeldDoubleSurfaceshape => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldDoubleSurfaceshape-1.0.0");

        public IForgeTypeId SteelElemWeldDoubleText => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldDoubleText-1.0.0");

        public IForgeTypeId SteelElemWeldDoubleThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldDoubleThickness-1.0.0");

        public IForgeTypeId SteelElemWeldDoubleType => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldDoubleType-1.0.0");

        public IForgeTypeId SteelElemWeldDoubleWeldprep => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldDoubleWeldprep-1.0.0");

        /// <summary>
        /// WeldLength and WeldLocation sit between the Double and Main sets because, ignoring case,
        /// l falls between d and m.
        /// </summary>
        public IForgeTypeId SteelElemWeldLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldLength-1.0.0");

        public IForgeTypeId SteelElemWeldLocation => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldLocation-1.0.0");

        public IForgeTypeId SteelElemWeldMainEffectivethroat => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldMainEffectivethroat-1.0.0");

        public IForgeTypeId SteelElemWeldMainPrepdepth => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldMainPrepdepth-1.0.0");

        public IForgeTypeId SteelElemWeldMainRootopening => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldMainRootopening-1.0.0");

        public IForgeTypeId SteelElemWeldMainSurfaceshape => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldMainSurfaceshape-1.0.0");

        public IForgeTypeId SteelElemWeldMainText => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldMainText-1.0.0");

        public IForgeTypeId SteelElemWeldMainThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldMainThickness-1.0.0");

        public IForgeTypeId SteelElemWeldMainType => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldMainType-1.0.0");

        public IForgeTypeId SteelElemWeldMainWeldprep => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldMainWeldprep-1.0.0");

        /// <summary>
        /// WeldPitch precedes WeldPrefix because, after the shared P, i comes before r.
        /// </summary>
        public IForgeTypeId SteelElemWeldPitch => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldPitch-1.0.0");

        /// <summary>
        /// The last entry behaves like every other getter and returns a new wrapper on each read. A
        /// caller reading it inside a loop therefore creates one object per iteration.
        /// </summary>
        public IForgeTypeId SteelElemWeldPrefix => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldPrefix-1.0.0");
    }
}
