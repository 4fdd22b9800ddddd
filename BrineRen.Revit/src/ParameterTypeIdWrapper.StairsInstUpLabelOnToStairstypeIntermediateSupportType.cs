/*
 * Maps a run of stair, landing, railing, support and tread-and-riser parameter names to identifier
 * objects: every property here is a get-only expression body that builds a new ForgeTypeIdWrapper
 * from a constant string and returns it typed as IForgeTypeId. The strings all share one shape:
 * the prefix autodesk.revit.parameter:, then a camel-case name, then the suffix -1.0.0. Each
 * property name is that camel-case name with its first letter upper-cased. The properties hold no
 * fields and read no shared state, so they can be called in any order and any number of times, and
 * members are listed in case-insensitive alphabetical order of their names.
 */
namespace BrineRen.Revit
{ 
    using Autodesk.Revit.DB;

    using BrineRen.RevitCommon;

    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// Because of the =&gt; body, the wrapper is constructed on every read rather than once.
        /// Two reads of StairsInstUpLabelOn yield two distinct objects built from the same string,
        /// so a reference-equality check between them is false, and whether they compare equal
        /// otherwise depends on the equality ForgeTypeIdWrapper itself defines.
        /// </summary>
        public IForgeTypeId StairsInstUpLabelOn => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsInstUpLabelOn-1.0.0");

        /// <summary>
        /// The single colon splits the string into the autodesk.revit.parameter namespace and the
        /// versioned name. For this member that name is stairsInstUpLabelText-1.0.0, which is the
        /// property name StairsInstUpLabelText with its leading S lowered, plus the -1.0.0 suffix.
        /// </summary>
        public IForgeTypeId StairsInstUpLabelText => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsInstUpLabelText-1.0.0");

        /// <summary>
        /// The property name and the identifier are two separate literals. Renaming
        /// StairsLandingBaseElevation leaves the string untouched, and editing only the string
        /// changes which identifier callers receive while the name they call stays the same.
        /// </summary>
        public IForgeTypeId StairsLandingBaseElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsLandingBaseElevation-1.0.0");

        /// <summary>
        /// The getter cannot return null, since a new expression always yields an object, so
        /// callers need no null check on the value these properties return.
        /// </summary>
        public IForgeTypeId StairsLandingOverridden => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsLandingOverridden-1.0.0");

        public IForgeTypeId StairsLandingStructural => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsLandingStructural-1.0.0");

        public IForgeTypeId StairsLandingThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsLandingThickness-1.0.0");

        /// <summary>
        /// Inner casing is copied from the string rather than normalised:
        /// stairsLandingtypeHasMonolithicSupport gives StairsLandingtypeHasMonolithicSupport, with
        /// a lower-case t in type. The same holds for the Runtype, Supporttype, Trisertype and
        /// Stairstype members further down.
        /// </summary>
        public IForgeTypeId StairsLandingtypeHasMonolithicSupport => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsLandingtypeHasMonolithicSupport-1.0.0");

        public IForgeTypeId StairsLandingtypeLandingMaterial => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsLandingtypeLandingMaterial-1.0.0");

        public IForgeTypeId StairsLandingtypeStructure => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsLandingtypeStructure-1.0.0");

        /// <summary>
        /// Ordering ignores case. StairsLandingThickness precedes the Landingtype block because
        /// landingth sorts before landingty, and StairsLandingtypeThickness sits after
        /// StairsLandingtypeStructure because s sorts before t.
        /// </summary>
        public IForgeTypeId StairsLandingtypeThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsLandingtypeThickness-1.0.0");

        public IForgeTypeId StairsLandingtypeTreadriserType => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsLandingtypeTreadriserType-1.0.0");

        public IForgeTypeId StairsLandingtypeUseSameTriserAsRun => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsLandingtypeUseSameTriserAsRun-1.0.0");

        /// <summary>
        /// A new member keeps the order only if it is slotted in by its lower-cased name. For
        /// example, stairsMinAutomaticLandingDepth lands between the Landingtype entries and the
        /// Multistory ones because mi sorts before mu.
        /// </summary>
        public IForgeTypeId StairsMinAutomaticLandingDepth => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsMinAutomaticLandingDepth-1.0.0");

        public IForgeTypeId StairsMultistoryTopLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsMultistoryTopLevelParam-1.0.0");

        public IForgeTypeId StairsMultistoryUpToLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsMultistoryUpToLevel-1.0.0");

        /// <summary>
        /// The suffix -1.0.0 is the same on every string in this list, and the property name
        /// carries no version. A member with a different version would therefore differ only inside
        /// its literal.
        /// </summary>
        public IForgeTypeId StairsPathFullStepArrow => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsPathFullStepArrow-1.0.0");

        public IForgeTypeId StairsPathStartExtension => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsPathStartExtension-1.0.0");

        public IForgeTypeId StairsPathStartFromRiser => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsPathStartFromRiser-1.0.0");

        public IForgeTypeId StairsRailingAngledConnection => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingAngledConnection-1.0.0");

        /// <summary>
        /// Values are returned as IForgeTypeId, so code reading StairsRailingBalusterBottomAngle
        /// sees only that interface and not the concrete ForgeTypeIdWrapper that was constructed.
        /// </summary>
        public IForgeTypeId StairsRailingBalusterBottomAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterBottomAngle-1.0.0");

        public IForgeTypeId StairsRailingBalusterFamily => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterFamily-1.0.0");

        public IForgeTypeId StairsRailingBalusterHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterHeight-1.0.0");

        public IForgeTypeId StairsRailingBalusterIsPost => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterIsPost-1.0.0");

        public IForgeTypeId StairsRailingBalusterLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterLength-1.0.0");

        public IForgeTypeId StairsRailingBalusterOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterOffset-1.0.0");

        public IForgeTypeId StairsRailingBalusterPlacement => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterPlacement-1.0.0");

        public IForgeTypeId StairsRailingBalusterShape => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterShape-1.0.0");

        public IForgeTypeId StairsRailingBalusterSlopeAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterSlopeAngle-1.0.0");

        public IForgeTypeId StairsRailingBalusterSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterSpacing-1.0.0");

        public IForgeTypeId StairsRailingBalusterSpacingType => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterSpacingType-1.0.0");

        /// <summary>
        /// Ignoring case, balusterspacingtype sorts before balusterspertread at a versus e, and
        /// balusterspertread sorts before balustertopangle at s versus t. That is why
        /// StairsRailingBalustersPerTread sits between the SpacingType and TopAngle members,
        /// whereas an ordinal comparison would place the capital T ahead of the lower-case s.
        /// </summary>
        public IForgeTypeId StairsRailingBalustersPerTread => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalustersPerTread-1.0.0");

        public IForgeTypeId StairsRailingBalusterTopAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterTopAngle-1.0.0");

        public IForgeTypeId StairsRailingBalusterWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterWidth-1.0.0");

        /// <summary>
        /// StairsRailingBaseLevelParam comes after every Baluster member because bas sorts after
        /// bal, which keeps the railing entries in one alphabetical block.
        /// </summary>
        public IForgeTypeId StairsRailingBaseLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBaseLevelParam-1.0.0");

        public IForgeTypeId StairsRailingConnection => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingConnection-1.0.0");

        public IForgeTypeId StairsRailingHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingHeight-1.0.0");

        public IForgeTypeId StairsRailingHeightOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingHeightOffset-1.0.0");

        public IForgeTypeId StairsRailingHeightShiftType => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingHeightShiftType-1.0.0");

        /// <summary>
        /// Each read allocates a fresh wrapper, so code that uses StairsRailingHeightShiftVal
        /// inside a loop creates one object per iteration. Storing the result in a local once gives
        /// the same identifier string without the repeated allocations.
        /// </summary>
        public IForgeTypeId StairsRailingHeightShiftVal => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingHeightShiftVal-1.0.0");

        public IForgeTypeId StairsRailingPlacementOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingPlacementOffset-1.0.0");

        public IForgeTypeId StairsRailingRailHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingRailHeight-1.0.0");

        public IForgeTypeId StairsRailingRailName => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingRailName-1.0.0");

        public IForgeTypeId StairsRailingRailOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingRailOffset-1.0.0");

        public IForgeTypeId StairsRailingRailStructure => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingRailStructure-1.0.0");

        public IForgeTypeId StairsRailingShape => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingShape-1.0.0");

        public IForgeTypeId StairsRailingTangentConnection => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingTangentConnection-1.0.0");

        public IForgeTypeId StairsRailingThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingThickness-1.0.0");

        public IForgeTypeId StairsRailingWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingWidth-1.0.0");

        /// <summary>
        /// The run members start here with StairsRunActualNumberOfRisers, since runa sorts before
        /// every other run name in the list.
        /// </summary>
        public IForgeTypeId StairsRunActualNumberOfRisers => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunActualNumberOfRisers-1.0.0");

        public IForgeTypeId StairsRunActualNumberOfTreads => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunActualNumberOfTreads-1.0.0");

        public IForgeTypeId StairsRunActualRiserHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunActualRiserHeight-1.0.0");

        public IForgeTypeId StairsRunActualRunWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunActualRunWidth-1.0.0");

        public IForgeTypeId StairsRunActualTreadDepth => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunActualTreadDepth-1.0.0");

        public IForgeTypeId StairsRunBeginWithRiser => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunBeginWithRiser-1.0.0");

        public IForgeTypeId StairsRunBottomElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunBottomElevation-1.0.0");

        /// <summary>
        /// Only the first letter of the name part is raised, so stairsRunCcw becomes StairsRunCcw;
        /// abbreviations inside a name are neither expanded nor re-cased.
        /// </summary>
        public IForgeTypeId StairsRunCcw => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunCcw-1.0.0");

        public IForgeTypeId StairsRunCenterMarkVisible => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunCenterMarkVisible-1.0.0");

        public IForgeTypeId StairsRunCreateAutoLanding => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunCreateAutoLanding-1.0.0");

        public IForgeTypeId StairsRunEndWithRiser => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunEndWithRiser-1.0.0");

        public IForgeTypeId StairsRunExtendBelowRiserBase => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunExtendBelowRiserBase-1.0.0");

        public IForgeTypeId StairsRunExtendBelowTreadBase => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunExtendBelowTreadBase-1.0.0");

        public IForgeTypeId StairsRunHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunHeight-1.0.0");

        /// <summary>
        /// As with every member, the name segment of the string and the property name here are
        /// spelled letter for letter alike. Any edit to one has to be mirrored in the other to keep
        /// that correspondence.
        /// </summary>
        public IForgeTypeId StairsRunLocationpathJustfication => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunLocationpathJustfication-1.0.0");

        public IForgeTypeId StairsRunOverridden => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunOverridden-1.0.0");

        public IForgeTypeId StairsRunStructural => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunStructural-1.0.0");

        public IForgeTypeId StairsRunTopElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunTopElevation-1.0.0");

        /// <summary>
        /// StairsRuntypeHasMonolithicSupport follows StairsRunTopElevation because runto sorts
        /// before runty when case is ignored. The Runtype block therefore sits between the run's
        /// top elevation and its width entry.
        /// </summary>
        public IForgeTypeId StairsRuntypeHasMonolithicSupport => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRuntypeHasMonolithicSupport-1.0.0");

        public IForgeTypeId StairsRuntypeRunMaterial => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRuntypeRunMaterial-1.0.0");

        public IForgeTypeId StairsRuntypeStructuralDepth => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRuntypeStructuralDepth-1.0.0");

        public IForgeTypeId StairsRuntypeStructure => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRuntypeStructure-1.0.0");

        public IForgeTypeId StairsRuntypeTotalDepth => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRuntypeTotalDepth-1.0.0");

        public IForgeTypeId StairsRuntypeUndersideSurfaceType => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRuntypeUndersideSurfaceType-1.0.0");

        /// <summary>
        /// StairsRunWidthMeasurement precedes the two winder members because wid sorts before win.
        /// </summary>
        public IForgeTypeId StairsRunWidthMeasurement => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunWidthMeasurement-1.0.0");

        public IForgeTypeId StairsRunWinderBeginWithStraight => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunWinderBeginWithStraight-1.0.0");

        public IForgeTypeId StairsRunWinderEndWithStraight => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunWinderEndWithStraight-1.0.0");

        public IForgeTypeId StairsShowDownText => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsShowDownText-1.0.0");

        public IForgeTypeId StairsShowUpText => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsShowUpText-1.0.0");

        /// <summary>
        /// StairsStairsHeight keeps the doubled word because the property is simply the name part
        /// stairsStairsHeight with its first letter raised.
        /// </summary>
        public IForgeTypeId StairsStairsHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsStairsHeight-1.0.0");

        public IForgeTypeId StairsStringersPresent => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsStringersPresent-1.0.0");

        public IForgeTypeId StairsSupportHorizontalOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupportHorizontalOffset-1.0.0");

        /// <summary>
        /// Only the first character changes when the property name is formed, so the lower-case s
        /// in Landingsupport inside stairsSupportLandingsupportType is kept as is.
        /// </summary>
        public IForgeTypeId StairsSupportLandingsupportType => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupportLandingsupportType-1.0.0");

        public IForgeTypeId StairsSupportLowerEndCut => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupportLowerEndCut-1.0.0");

        public IForgeTypeId StairsSupportOverridden => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupportOverridden-1.0.0");

        public IForgeTypeId StairsSupportTrimSupportUpper => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupportTrimSupportUpper-1.0.0");

        /// <summary>
        /// StairsSupportTrimSupportUpper precedes the Supporttype members because supporttr sorts
        /// before supportty when case is ignored.
        /// </summary>
        public IForgeTypeId StairsSupporttypeFlipSectionProfile => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupporttypeFlipSectionProfile-1.0.0");

        public IForgeTypeId StairsSupporttypeMaterial => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupporttypeMaterial-1.0.0");

        public IForgeTypeId StairsSupporttypeSectionProfile => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupporttypeSectionProfile-1.0.0");

        public IForgeTypeId StairsSupporttypeStructuralDepth => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupporttypeStructuralDepth-1.0.0");

        public IForgeTypeId StairsSupporttypeStructuralDepthOnLanding => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupporttypeStructuralDepthOnLanding-1.0.0");

        public IForgeTypeId StairsSupporttypeStructuralDepthOnRun => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupporttypeStructuralDepthOnRun-1.0.0");

        public IForgeTypeId StairsSupporttypeTopsideSurface => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupporttypeTopsideSurface-1.0.0");

        public IForgeTypeId StairsSupporttypeTotalDepth => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupporttypeTotalDepth-1.0.0");

        public IForgeTypeId StairsSupporttypeUndersideSurface => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupporttypeUndersideSurface-1.0.0");

        public IForgeTypeId StairsSupporttypeWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupporttypeWidth-1.0.0");

        /// <summary>
        /// StairsSupportUpperEndCut and StairsSupportVerticalOffset close the support block after
        /// the Supporttype entries, in u-then-v order.
        /// </summary>
        public IForgeTypeId StairsSupportUpperEndCut => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupportUpperEndCut-1.0.0");

        public IForgeTypeId StairsSupportVerticalOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupportVerticalOffset-1.0.0");

        public IForgeTypeId StairsTextOrientation => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTextOrientation-1.0.0");

        public IForgeTypeId StairsTextType => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTextType-1.0.0");

        public IForgeTypeId StairsTopLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTopLevel-1.0.0");

        public IForgeTypeId StairsTopLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTopLevelParam-1.0.0");

        public IForgeTypeId StairsTopOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTopOffset-1.0.0");

        /// <summary>
        /// No member takes arguments or reads instance data, so StairsTotalNumberOfRisers returns
        /// the same identifier text whatever state the enclosing object is in.
        /// </summary>
        public IForgeTypeId StairsTotalNumberOfRisers => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTotalNumberOfRisers-1.0.0");

        public IForgeTypeId StairsTotalNumberOfTreads => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTotalNumberOfTreads-1.0.0");

        public IForgeTypeId StairsTriserIsTypeOverridden => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTriserIsTypeOverridden-1.0.0");

        public IForgeTypeId StairsTriserNumberBaseIndex => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTriserNumberBaseIndex-1.0.0");

        public IForgeTypeId StairsTriserRiserMark => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTriserRiserMark-1.0.0");

        public IForgeTypeId StairsTriserRiserNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTriserRiserNumber-1.0.0");

        public IForgeTypeId StairsTriserTreadMark => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTriserTreadMark-1.0.0");

        public IForgeTypeId StairsTriserTreadNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTriserTreadNumber-1.0.0");

        /// <summary>
        /// StairsTrisertypeBackNosing follows StairsTriserTreadNumber because the two lower-cased
        /// names agree through trisert, and then r sorts before y.
        /// </summary>
        public IForgeTypeId StairsTrisertypeBackNosing => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeBackNosing-1.0.0");

        public IForgeTypeId StairsTrisertypeFrontNosing => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeFrontNosing-1.0.0");

        public IForgeTypeId StairsTrisertypeLeftNosing => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeLeftNosing-1.0.0");

        public IForgeTypeId StairsTrisertypeNosingLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeNosingLength-1.0.0");

        public IForgeTypeId StairsTrisertypeNosingPlacement => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeNosingPlacement-1.0.0");

        public IForgeTypeId StairsTrisertypeNosingProfile => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeNosingProfile-1.0.0");

        public IForgeTypeId StairsTrisertypeRightNosing => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeRightNosing-1.0.0");

        public IForgeTypeId StairsTrisertypeRiser => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeRiser-1.0.0");

        /// <summary>
        /// No getter calls another property, so reordering or removing one member changes no other
        /// member's result.
        /// </summary>
        public IForgeTypeId StairsTrisertypeRiserIsSlanted => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeRiserIsSlanted-1.0.0");

        public IForgeTypeId StairsTrisertypeRiserMaterial => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeRiserMaterial-1.0.0");

        public IForgeTypeId StairsTrisertypeRiserProfile => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeRiserProfile-1.0.0");

        public IForgeTypeId StairsTrisertypeRiserStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeRiserStyle-1.0.0");

        public IForgeTypeId StairsTrisertypeRiserThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeRiserThickness-1.0.0");

        public IForgeTypeId StairsTrisertypeRiserTreadConnection => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeRiserTreadConnection-1.0.0");

        public IForgeTypeId StairsTrisertypeTread => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeTread-1.0.0");

        public IForgeTypeId StairsTrisertypeTreadMaterial => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeTreadMaterial-1.0.0");

        public IForgeTypeId StairsTrisertypeTreadProfile => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeTreadProfile-1.0.0");

        public IForgeTypeId StairsTrisertypeTreadThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeTreadThickness-1.0.0");

        /// <summary>
        /// The Stairstype members come after all the Stairs entries because, ignoring case,
        /// stairstrisertype and stairstypecalc agree through stairst, and then r sorts before y.
        /// </summary>
        public IForgeTypeId StairstypeCalcRuleMaxResult => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeCalcRuleMaxResult-1.0.0");

        public IForgeTypeId StairstypeCalcRuleMinResult => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeCalcRuleMinResult-1.0.0");

        public IForgeTypeId StairstypeCalcRuleRiserMultiplier => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeCalcRuleRiserMultiplier-1.0.0");

        public IForgeTypeId StairstypeCalcRuleTargetResult => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeCalcRuleTargetResult-1.0.0");

        public IForgeTypeId StairstypeCalcRuleTreadMultiplier => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeCalcRuleTreadMultiplier-1.0.0");

        /// <summary>
        /// StairstypeCalculationRules comes after the five CalcRule members because calcr sorts
        /// before calcu.
        /// </summary>
        public IForgeTypeId StairstypeCalculationRules => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeCalculationRules-1.0.0");

        public IForgeTypeId StairstypeConstructionMethod => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeConstructionMethod-1.0.0");

        public IForgeTypeId StairstypeCutmarkType => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeCutmarkType-1.0.0");

        public IForgeTypeId StairstypeGeomunjoinedEndCutStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeGeomunjoinedEndCutStyle-1.0.0");

        public IForgeTypeId StairstypeHasIntermediateSupport => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeHasIntermediateSupport-1.0.0");

        public IForgeTypeId StairstypeHasLeftSupport => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeHasLeftSupport-1.0.0");

        public IForgeTypeId StairstypeHasRightSupport => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeHasRightSupport-1.0.0");

        /// <summary>
        /// This member ends the list. Any member whose lower-cased name sorts after
        /// stairstypeintermediatesupporttype belongs below it to keep the order.
        /// </summary>
        public IForgeTypeId StairstypeIntermediateSupportType => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeIntermediateSupportType-1.0.0");
    }
}
