/*
 * Supplies a run of parameter type identifiers for the IParameterTypeId contract, each as a
 * get-only property that builds a new ForgeTypeIdWrapper from a fixed string literal on every
 * read. Each literal has the form "autodesk.revit.parameter:", then the property name with its
 * first letter lowered, then "-1.0.0". There is no field, cache or shared state, so the properties
 * can be read in any order, any number of times, from any instance, and always hand back the same
 * identifier text. The members are kept in alphabetical order of name, ignoring case, from
 * SpatialFieldMgrLegendTextType to StairsInstUpArrowOn.
 */
using Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    public partial class ParameterTypeIdWrapper : BrineRen.RevitCommon.IParameterTypeId
    {
        /// <summary>
        /// Every property below has the same shape: an expression-bodied get accessor with no
        /// setter and no backing field, so nothing can assign a value and nothing is stored on the
        /// instance between reads. The declared return type is the interface IForgeTypeId, so
        /// callers see only the BrineRen.RevitCommon abstraction and never the concrete wrapper
        /// type.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId SpatialFieldMgrLegendTextType
        {
            // The literal follows from the property name: SpatialFieldMgrLegendTextType loses its
            // capital first letter to become spatialFieldMgrLegendTextType, gains the
            // "autodesk.revit.parameter:" prefix, and ends with the "-1.0.0" version segment. The
            // wrapper receives the string exactly as written, so changing any character, including
            // case, asks for a different identifier.
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spatialFieldMgrLegendTextType-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpatialFieldMgrLegendVertOriginGap
        {
            // Because the getter runs `new` on each read, two reads of
            // SpatialFieldMgrLegendVertOriginGap give two distinct objects. A reference comparison
            // between them is therefore always false; code that keys dictionaries or sets on these
            // values has to go by the equality the wrapper type provides, not by object identity.
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spatialFieldMgrLegendVertOriginGap-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpatialFieldMgrLegendWidth
        {
            // A caller that reads the same property inside a loop, for example once per element,
            // creates one wrapper per iteration. Holding the returned object in a local variable
            // avoids the repeated allocation without changing the identifier it carries.
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spatialFieldMgrLegendWidth-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpatialFieldMgrRange
        {
            // The SpatialFieldMgr names keep their abbreviated stem exactly as the literal spells
            // it. When a member is added to this group, its literal must copy the same stem and
            // casing, or the rule that the literal is the lowered-first-letter name stops holding.
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spatialFieldMgrRange-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpatialFieldMgrResultsVisibility
        {
            // SpatialFieldMgrResultsVisibility closes the SpatialFieldMgr group; Range sorts
            // before ResultsVisibility because "Ra" precedes "Re".
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spatialFieldMgrResultsVisibility-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpecifySlopeOrOffset
        {
            // SpecifySlopeOrOffset sits between the SpatialFieldMgr and Spot groups because names
            // are compared letter by letter: "Spe" comes after "Spa" and before "Spo". New members
            // should be placed by the same rule so a name can be found by scanning.
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:specifySlopeOrOffset-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotCoordinateBase
        {
            // The SpotCoordinate entries are Base and IncludeElevation plus Prefix and Suffix
            // pairs for Bottom, Elevation and Top. Each pair member has its own literal, so a
            // Prefix property and the Suffix next to it never share an identifier.
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotCoordinateBase-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotCoordinateBottomPrefix
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotCoordinateBottomPrefix-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotCoordinateBottomSuffix
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotCoordinateBottomSuffix-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotCoordinateElevationPrefix
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotCoordinateElevationPrefix-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotCoordinateElevationSuffix
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotCoordinateElevationSuffix-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotCoordinateIncludeElevation
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotCoordinateIncludeElevation-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotCoordinateTopPrefix
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotCoordinateTopPrefix-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotCoordinateTopSuffix
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotCoordinateTopSuffix-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotDimLeader
        {
            // SpotDimLeader and SpotDimLeaderLine differ only by the trailing word and each
            // returns its own literal. The shorter name sorts first because it is a leading part
            // of the longer one.
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotDimLeader-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotDimLeaderLine
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotDimLeaderLine-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotDimStyleSlopeUnits
        {
            // SpotDimStyleSlopeUnits and SpotDimStyleSlopeUnitsAlt are two separate identifiers;
            // the Alt ending is part of the literal, not a modifier applied by the wrapper.
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotDimStyleSlopeUnits-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotDimStyleSlopeUnitsAlt
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotDimStyleSlopeUnitsAlt-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevBase
        {
            // The SpotElev block is the longest run of related names. Ordering ignores case, which
            // is why SpotElevBendLeader precedes SpotElevBotValue ("Ben" before "Bot") and
            // SpotElevDisplayElevations follows both.
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevBase-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevBendLeader
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevBendLeader-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevBotValue
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevBotValue-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevDisplayElevations
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevDisplayElevations-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevFlipTextVert
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevFlipTextVert-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevIndBottom
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevIndBottom-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevIndElevation
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevIndElevation-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevIndEw
        {
            // Short segments such as Ind, Ew and Ns are used as they stand. Tracing the rule for
            // SpotElevIndEw: the first "S" is lowered to give spotElevIndEw, the prefix and
            // version are added, and the result is "autodesk.revit.parameter:spotElevIndEw-1.0.0".
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevIndEw-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevIndNs
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevIndNs-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevIndTop
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevIndTop-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevIndType
        {
            // SpotElevIndType and the three SpotElevIndType names after it share a stem with
            // SpotElevIndBottom, SpotElevIndElevation and SpotElevIndTop, yet each property yields
            // its own literal. Swapping an Ind property for its IndType counterpart changes which
            // parameter identifier a caller gets.
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevIndType-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevIndTypeBottom
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevIndTypeBottom-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevIndTypeElevation
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevIndTypeElevation-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevIndTypeTop
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevIndTypeTop-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevLeaderArrowhead
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevLeaderArrowhead-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevLinePen
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevLinePen-1.0.0");
        }
        /// <summary>
        /// The Lower and SingleOrUpper entries each come as a Prefix, Suffix and Value triple. In
        /// sorted order the two triples are separated by SpotElevRelativeBase and
        /// SpotElevRotateWithComponent, since "Lo" precedes "Re" and "Ro" precedes "Si".
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId SpotElevLowerPrefix
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevLowerPrefix-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevLowerSuffix
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevLowerSuffix-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevLowerValue
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevLowerValue-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevRelativeBase
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevRelativeBase-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevRotateWithComponent
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevRotateWithComponent-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevSingleOrUpperPrefix
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevSingleOrUpperPrefix-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevSingleOrUpperSuffix
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevSingleOrUpperSuffix-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevSingleOrUpperValue
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevSingleOrUpperValue-1.0.0");
        }
        /// <summary>
        /// SpotElevSymbol comes after the SingleOrUpper triple because "Si" sorts before "Sy".
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId SpotElevSymbol
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevSymbol-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevTextHorizOffset
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevTextHorizOffset-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevTextLocation
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevTextLocation-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevTextOrientation
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevTextOrientation-1.0.0");
        }
        /// <summary>
        /// SpotElevTickMarkPen precedes SpotElevTopValue since "Ti" sorts before "To";
        /// SpotElevTopValue is the last SpotElev entry.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId SpotElevTickMarkPen
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevTickMarkPen-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotElevTopValue
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevTopValue-1.0.0");
        }
        /// <summary>
        /// The SpotSlope entries include SpotSlopeSlopeDirection and SpotSlopeSlopeRepresentation,
        /// where the word Slope appears twice. The repetition is in the literal too, so collapsing
        /// it would request a different identifier.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId SpotSlopeLeaderLength
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotSlopeLeaderLength-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotSlopeOffsetFromReference
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotSlopeOffsetFromReference-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotSlopePrefix
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotSlopePrefix-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotSlopeSlopeDirection
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotSlopeSlopeDirection-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotSlopeSlopeRepresentation
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotSlopeSlopeRepresentation-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SpotSlopeSuffix
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotSlopeSuffix-1.0.0");
        }
        /// <summary>
        /// SpotTextFromLeader is placed after the SpotSlope group because "SpotS" sorts before
        /// "SpotT".
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId SpotTextFromLeader
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotTextFromLeader-1.0.0");
        }
        /// <summary>
        /// The SsePoint names use Sse as it stands. SsePointBasetypeEnum keeps "type" lowercase
        /// while SsePointElevationBaseType capitalises "Type"; the literals carry that casing
        /// exactly, and the two are different identifiers.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId SsePointBasetypeEnum
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:ssePointBasetypeEnum-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SsePointElevation
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:ssePointElevation-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SsePointElevationBaseType
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:ssePointElevationBaseType-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId SsePointOffsetFromSurface
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:ssePointOffsetFromSurface-1.0.0");
        }
        /// <summary>
        /// StairsActualNumberOfRisers and StairsActualNumRisers look alike but return different
        /// literals, so one cannot stand in for the other. NumberOf sorts first because, ignoring
        /// case, "b" comes before "r".
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId StairsActualNumberOfRisers
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsActualNumberOfRisers-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsActualNumRisers
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsActualNumRisers-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsActualRiserHeight
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsActualRiserHeight-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsActualTreadDepth
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsActualTreadDepth-1.0.0");
        }
        /// <summary>
        /// The StairsAttr block runs from BodyMaterial to TrimTop. Ordering ignores case here too:
        /// StairsAttrLandingCarriage precedes StairsAttrLandingsOverlapping because, after the
        /// shared "Landing", "C" is compared with "s".
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrBodyMaterial
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrBodyMaterial-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrBreakSymInCutline
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrBreakSymInCutline-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrCalcEnabled
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrCalcEnabled-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrCalcMax
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrCalcMax-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrCalcMin
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrCalcMin-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrEqResult
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrEqResult-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrFirstRiser
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrFirstRiser-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrLandingCarriage
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrLandingCarriage-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrLandingsOverlapping
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrLandingsOverlapping-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrLastRiser
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrLastRiser-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrLeftSideStringer
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrLeftSideStringer-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrMaxRiserHeight
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrMaxRiserHeight-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrMinimumTreadDepth
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrMinimumTreadDepth-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrMonolithicStairs
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrMonolithicStairs-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrNosingLength
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrNosingLength-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrNosingPlacement
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrNosingPlacement-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrNumMidStringers
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrNumMidStringers-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrRightSideStringer
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrRightSideStringer-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrRiserAngle
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrRiserAngle-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrRiserMaterial
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrRiserMaterial-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrRiserMult
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrRiserMult-1.0.0");
        }
        /// <summary>
        /// StairsAttrRisersPresent precedes StairsAttrRiserThickness because, ignoring case, "s"
        /// comes before "t". A case-sensitive ordinal sort would reverse them, since uppercase "T"
        /// has a lower code than lowercase "s", so new entries should follow the case-insensitive
        /// rule.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrRisersPresent
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrRisersPresent-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrRiserThickness
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrRiserThickness-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrRiserTreadConnect
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrRiserTreadConnect-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrRiserType
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrRiserType-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrSideStringerTypeParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrSideStringerTypeParam-1.0.0");
        }
        /// <summary>
        /// StairsAttrStairCalculator precedes StairsAttrStairsBottom: after the shared "Stair", "C"
        /// is compared with "s" ignoring case.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrStairCalculator
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrStairCalculator-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrStairsBottom
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrStairsBottom-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrStairsCutOffset
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrStairsCutOffset-1.0.0");
        }
        /// <summary>
        /// StairsAttrStringerCarriage starts the Stringer entries, which come after the Stairs ones
        /// because "Sta" sorts before "Str".
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrStringerCarriage
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrStringerCarriage-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrStringerHeight
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrStringerHeight-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrStringerMaterial
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrStringerMaterial-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrStringerOffset
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrStringerOffset-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrStringerThickness
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrStringerThickness-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrTextFont
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrTextFont-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrTextSize
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrTextSize-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrTreadFrontProfile
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrTreadFrontProfile-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrTreadMaterial
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrTreadMaterial-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrTreadMult
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrTreadMult-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrTreadThickness
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrTreadThickness-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrTreadWidth
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrTreadWidth-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsAttrTrimTop
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrTrimTop-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsBaseLevel
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsBaseLevel-1.0.0");
        }
        /// <summary>
        /// StairsBaseLevel and StairsBaseLevelParam are separate identifiers; the Param ending is
        /// part of the literal, so reading one does not give the other.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId StairsBaseLevelParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsBaseLevelParam-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsBaseOffset
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsBaseOffset-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsCurveType
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsCurveType-1.0.0");
        }
        /// <summary>
        /// The StairsDbgShow entries keep spellings such as Corse and Triser as they stand. The
        /// literal matches the property name letter for letter after the first, so any spelling
        /// change has to be made in both places at once or the name and the identifier it yields
        /// drift apart.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId StairsDbgShowAnnotationCutMark
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowAnnotationCutMark-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsDbgShowBoundary2d
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowBoundary2d-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsDbgShowBoundary3d
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowBoundary3d-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsDbgShowLandingBoundary
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowLandingBoundary-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsDbgShowLandingFaces
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowLandingFaces-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsDbgShowLandingPath
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowLandingPath-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsDbgShowLeftRunBoundary2d
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowLeftRunBoundary2d-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsDbgShowLeftRunBoundary3d
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowLeftRunBoundary3d-1.0.0");
        }
        /// <summary>
        /// StairsDbgShowMonolithicSupportCorseGeom precedes StairsDbgShowMonolithicSupportGeom
        /// because "C" sorts before "G"; the same holds for the RunCorseGeom and TriserCorseGeom
        /// pairs.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId StairsDbgShowMonolithicSupportCorseGeom
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowMonolithicSupportCorseGeom-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsDbgShowMonolithicSupportGeom
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowMonolithicSupportGeom-1.0.0");
        }
        /// <summary>
        /// Entries ending in 2d and 3d sort with 2d first, since the digits compare in character
        /// order.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId StairsDbgShowRightRunBoundary2d
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowRightRunBoundary2d-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsDbgShowRightRunBoundary3d
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowRightRunBoundary3d-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsDbgShowRunCorseGeom
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowRunCorseGeom-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsDbgShowRunGeom
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowRunGeom-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsDbgShowRunNosing
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowRunNosing-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsDbgShowRunOutlineForPlan
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowRunOutlineForPlan-1.0.0");
        }
        /// <summary>
        /// StairsDbgShowRunPath2d and StairsDbgShowRunPath3d follow StairsDbgShowRunOutlineForPlan
        /// because "O" precedes "P".
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId StairsDbgShowRunPath2d
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowRunPath2d-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsDbgShowRunPath3d
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowRunPath3d-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsDbgShowRunRiser
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowRunRiser-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsDbgShowSupportPath
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowSupportPath-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsDbgShowTreadFaces
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowTreadFaces-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsDbgShowTriserCorseGeom
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowTriserCorseGeom-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsDbgShowTriserGeom
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowTriserGeom-1.0.0");
        }
        /// <summary>
        /// StairsDesiredNumberOfRisers and StairsDesiredNumRisers mirror the Actual pair: two
        /// distinct literals, with NumberOf sorting first.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId StairsDesiredNumberOfRisers
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDesiredNumberOfRisers-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsDesiredNumRisers
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDesiredNumRisers-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsDownText
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDownText-1.0.0");
        }
        /// <summary>
        /// StairsEnableCalculationRuleChecking falls between StairsDownText and the StairsInst
        /// entries, since "Do" precedes "En" and "En" precedes "In".
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId StairsEnableCalculationRuleChecking
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsEnableCalculationRuleChecking-1.0.0");
        }
        /// <summary>
        /// The StairsInst entries close the run. StairsInstDownArrowOn, StairsInstDownLabelOn and
        /// StairsInstDownLabelText sort by their words after "Down": "A" comes before "L", and "On"
        /// before "Text".
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId StairsInstAlwaysUp
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsInstAlwaysUp-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsInstDownArrowOn
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsInstDownArrowOn-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsInstDownLabelOn
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsInstDownLabelOn-1.0.0");
        }
        public BrineRen.RevitCommon.IForgeTypeId StairsInstDownLabelText
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsInstDownLabelText-1.0.0");
        }
        /// <summary>
        /// StairsInstUpArrowOn is the last member. A name that sorts after it belongs below it, and
        /// it yields its literal the same way as every member above.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId StairsInstUpArrowOn
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsInstUpArrowOn-1.0.0");
        }
    }
}
