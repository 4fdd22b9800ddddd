/*
 * Maps C# property names to Revit parameter identifier strings. Each getter wraps one fixed string
 * in a new ForgeTypeIdWrapper and returns it as IForgeTypeId. No member shares state with another,
 * and no call order is needed, so any getter can be read on its own any number of times. The
 * strings follow one pattern: the prefix "autodesk.revit.parameter:", then the property name with
 * its first letter lowercased, then the suffix "-1.0.0". The class is declared partial, so members
 * listed here join those of its other declarations in one compiled type that implements
 * IParameterTypeId.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// Worked example of the pattern. The property ColumnTopAttachedParam gives the prefix
        /// "autodesk.revit.parameter:", then "columnTopAttachedParam" with only the leading "C"
        /// lowered to "c", then "-1.0.0". Because the property is expression-bodied, this `new`
        /// runs on every read rather than once per object.
        /// </summary>
        public IForgeTypeId ColumnTopAttachedParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:columnTopAttachedParam-1.0.0");

        /// <summary>
        /// Only the first character of the name part differs from the property name; the remaining
        /// casing is copied exactly, so "Justification" keeps its capital J. The property name and
        /// the string are typed separately, so renaming one does not change the other. The compiler
        /// does not check the string's content, so a misspelled identifier still builds.
        /// </summary>
        public IForgeTypeId ColumnTopAttachJustificationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:columnTopAttachJustificationParam-1.0.0");

        public IForgeTypeId ColumnTopAttachmentOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:columnTopAttachmentOffsetParam-1.0.0");

        /// <summary>
        /// Reading this property twice yields two distinct ForgeTypeIdWrapper objects, because each
        /// read runs `new`. A reference comparison between the two results is therefore false, even
        /// though both were built from identical text.
        /// </summary>
        public IForgeTypeId ConceptualConstructionMaterial => new ForgeTypeIdWrapper("autodesk.revit.parameter:conceptualConstructionMaterial-1.0.0");

        /// <summary>
        /// The getter does no work beyond constructing the wrapper. Since `new` in C# never yields
        /// null, the result is never null; whatever the ForgeTypeIdWrapper constructor does with
        /// its string happens again on every read.
        /// </summary>
        public IForgeTypeId ConduitStandardTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:conduitStandardTypeParam-1.0.0");

        /// <summary>
        /// Members are ordered by name, ignoring case. ConnectorAngle comes before
        /// ConnectorAngleOfDeflection because a name sorts ahead of any longer name it is a prefix
        /// of; keeping that order when inserting a member keeps related names adjacent.
        /// </summary>
        public IForgeTypeId ConnectorAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorAngle-1.0.0");

        public IForgeTypeId ConnectorAngleOfDeflection => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorAngleOfDeflection-1.0.0");

        public IForgeTypeId ConnectorDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorDiameter-1.0.0");

        public IForgeTypeId ConnectorEngagementLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorEngagementLength-1.0.0");

        public IForgeTypeId ConnectorGenderType => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorGenderType-1.0.0");

        public IForgeTypeId ConnectorHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorHeight-1.0.0");

        /// <summary>
        /// ConnectorIndex and ConnectorReferenceIndex (below) carry different strings. Each
        /// property here pairs with one string of its own; no string is reused by a second property
        /// in this file.
        /// </summary>
        public IForgeTypeId ConnectorIndex => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorIndex-1.0.0");

        public IForgeTypeId ConnectorInsideDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorInsideDiameter-1.0.0");

        public IForgeTypeId ConnectorJointType => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorJointType-1.0.0");

        public IForgeTypeId ConnectorLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorLength-1.0.0");

        public IForgeTypeId ConnectorProfileType => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorProfileType-1.0.0");

        public IForgeTypeId ConnectorRadius => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorRadius-1.0.0");

        /// <summary>
        /// This string differs from ConnectorIndex's only by the inserted "Reference". A lookup by
        /// this property never returns the ConnectorIndex identifier, because the getter hands over
        /// only its own literal.
        /// </summary>
        public IForgeTypeId ConnectorReferenceIndex => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorReferenceIndex-1.0.0");

        public IForgeTypeId ConnectorUtilityParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorUtilityParam-1.0.0");

        public IForgeTypeId ConnectorVisibleSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorVisibleSize-1.0.0");

        public IForgeTypeId ConnectorWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorWidth-1.0.0");

        /// <summary>
        /// The full prefix "autodesk.revit.parameter:" and the "-1.0.0" suffix are written out
        /// inside every literal instead of coming from a shared constant. Changing either one
        /// therefore means editing every getter in the class.
        /// </summary>
        public IForgeTypeId ConstraintFixedOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:constraintFixedOffset-1.0.0");

        public IForgeTypeId ConstructionIsSchematic => new ForgeTypeIdWrapper("autodesk.revit.parameter:constructionIsSchematic-1.0.0");

        public IForgeTypeId ConstructionName => new ForgeTypeIdWrapper("autodesk.revit.parameter:constructionName-1.0.0");

        /// <summary>
        /// The ContinuousFooting run starts here. The capital F in "Footing" stays capitalised
        /// inside the string ("continuousFootingBearingWidth"), since only the very first letter of
        /// the name is lowered.
        /// </summary>
        public IForgeTypeId ContinuousFootingBearingWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousFootingBearingWidth-1.0.0");

        public IForgeTypeId ContinuousFootingBottomHeel => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousFootingBottomHeel-1.0.0");

        public IForgeTypeId ContinuousFootingBottomToe => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousFootingBottomToe-1.0.0");

        /// <summary>
        /// This is one of the longer names. The getter passes the literal to the constructor
        /// unchanged, and nothing in this file trims, shortens or validates it.
        /// </summary>
        public IForgeTypeId ContinuousFootingBreakAtInsertsDisable => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousFootingBreakAtInsertsDisable-1.0.0");

        public IForgeTypeId ContinuousFootingDefaultEndExtensionLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousFootingDefaultEndExtensionLength-1.0.0");

        public IForgeTypeId ContinuousFootingEccentricity => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousFootingEccentricity-1.0.0");

        public IForgeTypeId ContinuousFootingLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousFootingLength-1.0.0");

        public IForgeTypeId ContinuousFootingStructuralUsage => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousFootingStructuralUsage-1.0.0");

        public IForgeTypeId ContinuousFootingTopHeel => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousFootingTopHeel-1.0.0");

        public IForgeTypeId ContinuousFootingTopToe => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousFootingTopToe-1.0.0");

        public IForgeTypeId ContinuousFootingWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousFootingWidth-1.0.0");

        /// <summary>
        /// In this run the property names spell "Continuousrail" with a lowercase r, and the
        /// strings match with "continuousrail". If a name here is edited, the string has to be
        /// edited to the same spelling, since the two are not derived from each other.
        /// </summary>
        public IForgeTypeId ContinuousrailBeginningTerminationAttachmentParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailBeginningTerminationAttachmentParam-1.0.0");

        public IForgeTypeId ContinuousrailBeginningTerminationTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailBeginningTerminationTypeParam-1.0.0");

        public IForgeTypeId ContinuousrailDefaultJoinTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailDefaultJoinTypeParam-1.0.0");

        public IForgeTypeId ContinuousrailEndExtensionLengthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailEndExtensionLengthParam-1.0.0");

        public IForgeTypeId ContinuousrailEndTerminationAttachmentParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailEndTerminationAttachmentParam-1.0.0");

        public IForgeTypeId ContinuousrailEndTerminationTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailEndTerminationTypeParam-1.0.0");

        /// <summary>
        /// ContinuousrailExtensionLengthParam and ContinuousrailEndExtensionLengthParam differ only
        /// by "End". Each returns a wrapper around its own literal, so choosing the wrong property
        /// silently yields the other identifier.
        /// </summary>
        public IForgeTypeId ContinuousrailExtensionLengthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailExtensionLengthParam-1.0.0");

        public IForgeTypeId ContinuousrailFilletRadiusParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailFilletRadiusParam-1.0.0");

        public IForgeTypeId ContinuousrailJoinTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailJoinTypeParam-1.0.0");

        public IForgeTypeId ContinuousrailLengthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailLengthParam-1.0.0");

        public IForgeTypeId ContinuousrailMaterialsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailMaterialsParam-1.0.0");

        public IForgeTypeId ContinuousrailPlusTreadDepthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailPlusTreadDepthParam-1.0.0");

        public IForgeTypeId ContinuousrailProfileTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailProfileTypeParam-1.0.0");

        public IForgeTypeId ContinuousrailTransitionTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailTransitionTypeParam-1.0.0");

        /// <summary>
        /// Contour members follow the same pattern, for example "contourElevationStep". The casing
        /// inside the name, such as "Elev" in ContourLabelsElevBaseType, is copied as written into
        /// the string.
        /// </summary>
        public IForgeTypeId ContourElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:contourElevation-1.0.0");

        public IForgeTypeId ContourElevationStep => new ForgeTypeIdWrapper("autodesk.revit.parameter:contourElevationStep-1.0.0");

        public IForgeTypeId ContourLabelsElevBaseType => new ForgeTypeIdWrapper("autodesk.revit.parameter:contourLabelsElevBaseType-1.0.0");

        public IForgeTypeId ContourLabelsLinearUnits => new ForgeTypeIdWrapper("autodesk.revit.parameter:contourLabelsLinearUnits-1.0.0");

        public IForgeTypeId ContourLabelsPrimaryOnly => new ForgeTypeIdWrapper("autodesk.revit.parameter:contourLabelsPrimaryOnly-1.0.0");

        public IForgeTypeId ContourLabelsRelativeBase => new ForgeTypeIdWrapper("autodesk.revit.parameter:contourLabelsRelativeBase-1.0.0");

        /// <summary>
        /// The Coupler run starts here. Names such as CouplerCoupledEndtreatment keep the lowercase
        /// t of "Endtreatment" in both the property and the string ("couplerCoupledEndtreatment"),
        /// so a caller must use exactly this spelling.
        /// </summary>
        public IForgeTypeId CouplerCode => new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerCode-1.0.0");

        public IForgeTypeId CouplerCoupledBarSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerCoupledBarSize-1.0.0");

        public IForgeTypeId CouplerCoupledEndtreatment => new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerCoupledEndtreatment-1.0.0");

        public IForgeTypeId CouplerCoupledEngagement => new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerCoupledEngagement-1.0.0");

        public IForgeTypeId CouplerLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerLength-1.0.0");

        public IForgeTypeId CouplerMainBarSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerMainBarSize-1.0.0");

        public IForgeTypeId CouplerMainEndtreatment => new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerMainEndtreatment-1.0.0");

        public IForgeTypeId CouplerMainEngagement => new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerMainEngagement-1.0.0");

        public IForgeTypeId CouplerMark => new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerMark-1.0.0");

        public IForgeTypeId CouplerNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerNumber-1.0.0");

        public IForgeTypeId CouplerQuantity => new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerQuantity-1.0.0");

        public IForgeTypeId CouplerRotationAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerRotationAngle-1.0.0");

        public IForgeTypeId CouplerWeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerWeight-1.0.0");

        public IForgeTypeId CouplerWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:couplerWidth-1.0.0");

        /// <summary>
        /// CoverTypeLength and CoverTypeName differ only in their last word. Each getter builds its
        /// wrapper from its own literal on every read.
        /// </summary>
        public IForgeTypeId CoverTypeLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:coverTypeLength-1.0.0");

        public IForgeTypeId CoverTypeName => new ForgeTypeIdWrapper("autodesk.revit.parameter:coverTypeName-1.0.0");

        /// <summary>
        /// The Curtaingrid run spells "grid" lowercase, and each string matches that casing
        /// ("curtaingridAdjustBorderHoriz"). Suffixes such as Horiz, n1, n2, U, V and Vert appear
        /// as written in both the name and the string.
        /// </summary>
        public IForgeTypeId CurtaingridAdjustBorderHoriz => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridAdjustBorderHoriz-1.0.0");

        public IForgeTypeId CurtaingridAdjustBordern1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridAdjustBordern1-1.0.0");

        public IForgeTypeId CurtaingridAdjustBordern2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridAdjustBordern2-1.0.0");

        public IForgeTypeId CurtaingridAdjustBorderU => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridAdjustBorderU-1.0.0");

        public IForgeTypeId CurtaingridAdjustBorderV => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridAdjustBorderV-1.0.0");

        public IForgeTypeId CurtaingridAdjustBorderVert => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridAdjustBorderVert-1.0.0");

        public IForgeTypeId CurtaingridAngleHoriz => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridAngleHoriz-1.0.0");

        public IForgeTypeId CurtaingridAnglen1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridAnglen1-1.0.0");

        public IForgeTypeId CurtaingridAnglen2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridAnglen2-1.0.0");

        public IForgeTypeId CurtaingridAngleU => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridAngleU-1.0.0");

        public IForgeTypeId CurtaingridAngleV => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridAngleV-1.0.0");

        public IForgeTypeId CurtaingridAngleVert => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridAngleVert-1.0.0");

        /// <summary>
        /// This member spells "Grid" with a capital G, unlike its neighbours, and its string keeps
        /// that casing: "curtainGridBaseOrientation". It sits between CurtaingridAngleVert and
        /// CurtaingridBeltHoriz because, ignoring case, "gridA" sorts before "gridBa", which sorts
        /// before "gridBe".
        /// </summary>
        public IForgeTypeId CurtainGridBaseOrientation => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtainGridBaseOrientation-1.0.0");

        public IForgeTypeId CurtaingridBeltHoriz => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridBeltHoriz-1.0.0");

        public IForgeTypeId CurtaingridBeltn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridBeltn1-1.0.0");

        public IForgeTypeId CurtaingridBeltn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridBeltn2-1.0.0");

        /// <summary>
        /// The name part "BeltRation1" is used as it stands in both the property and the string
        /// "curtaingridBeltRation1". It is a different identifier from CurtaingridBeltn1 above.
        /// </summary>
        public IForgeTypeId CurtaingridBeltRation1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridBeltRation1-1.0.0");

        public IForgeTypeId CurtaingridBeltRation2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridBeltRation2-1.0.0");

        public IForgeTypeId CurtaingridBeltRatioU => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridBeltRatioU-1.0.0");

        public IForgeTypeId CurtaingridBeltRatioV => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridBeltRatioV-1.0.0");

        public IForgeTypeId CurtaingridBeltU => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridBeltU-1.0.0");

        public IForgeTypeId CurtaingridBeltV => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridBeltV-1.0.0");

        public IForgeTypeId CurtaingridBeltVert => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridBeltVert-1.0.0");

        public IForgeTypeId CurtaingridOriginHoriz => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridOriginHoriz-1.0.0");

        public IForgeTypeId CurtaingridOriginn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridOriginn1-1.0.0");

        public IForgeTypeId CurtaingridOriginn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridOriginn2-1.0.0");

        public IForgeTypeId CurtaingridOriginU => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridOriginU-1.0.0");

        public IForgeTypeId CurtaingridOriginV => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridOriginV-1.0.0");

        public IForgeTypeId CurtaingridOriginVert => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridOriginVert-1.0.0");

        /// <summary>
        /// CurtaingridUseCurveDist has no direction suffix, and its string likewise ends at "Dist"
        /// before "-1.0.0". That makes it a separate identifier from each suffixed form that
        /// follows, not a shared base for them.
        /// </summary>
        public IForgeTypeId CurtaingridUseCurveDist => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridUseCurveDist-1.0.0");

        public IForgeTypeId CurtaingridUseCurveDistHoriz => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridUseCurveDistHoriz-1.0.0");

        public IForgeTypeId CurtaingridUseCurveDistn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridUseCurveDistn1-1.0.0");

        public IForgeTypeId CurtaingridUseCurveDistn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridUseCurveDistn2-1.0.0");

        public IForgeTypeId CurtaingridUseCurveDistU => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridUseCurveDistU-1.0.0");

        public IForgeTypeId CurtaingridUseCurveDistV => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridUseCurveDistV-1.0.0");

        public IForgeTypeId CurtaingridUseCurveDistVert => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtaingridUseCurveDistVert-1.0.0");

        public IForgeTypeId CurtainVersionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtainVersionParam-1.0.0");

        /// <summary>
        /// CurtainWallPanelHostId and CurtainWallPanelsHeight differ in "Panel" versus "Panels".
        /// The strings keep that difference exactly as written.
        /// </summary>
        public IForgeTypeId CurtainWallPanelHostId => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtainWallPanelHostId-1.0.0");

        public IForgeTypeId CurtainWallPanelsHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtainWallPanelsHeight-1.0.0");

        public IForgeTypeId CurtainWallPanelsWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtainWallPanelsWidth-1.0.0");

        public IForgeTypeId CurtainWallSyspanelOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtainWallSyspanelOffset-1.0.0");

        public IForgeTypeId CurtainWallSyspanelThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:curtainWallSyspanelThickness-1.0.0");

        /// <summary>
        /// The Curve run starts here. CurveBottomLevel, CurveLevel and CurveTopLevel are three
        /// separate properties, each returning a wrapper around its own literal.
        /// </summary>
        public IForgeTypeId CurveBottomLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveBottomLevel-1.0.0");

        public IForgeTypeId CurveByPointsProjectionType => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveByPointsProjectionType-1.0.0");

        public IForgeTypeId CurveDeterminesOrientation => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveDeterminesOrientation-1.0.0");

        public IForgeTypeId CurveEdgeOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveEdgeOffset-1.0.0");

        public IForgeTypeId CurveElemArcEndAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveElemArcEndAngle-1.0.0");

        public IForgeTypeId CurveElemArcRadius => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveElemArcRadius-1.0.0");

        public IForgeTypeId CurveElemArcRange => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveElemArcRange-1.0.0");

        public IForgeTypeId CurveElemArcStartAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveElemArcStartAngle-1.0.0");

        /// <summary>
        /// CurveElemDefinesSlope and CurveIsSlopeDefining (below) are two distinct strings. Reading
        /// one never yields the other's identifier.
        /// </summary>
        public IForgeTypeId CurveElemDefinesSlope => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveElemDefinesSlope-1.0.0");

        public IForgeTypeId CurveElemLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveElemLength-1.0.0");

        public IForgeTypeId CurveElemLineAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveElemLineAngle-1.0.0");

        public IForgeTypeId CurveHeightOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveHeightOffset-1.0.0");

        public IForgeTypeId CurveIsDetail => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveIsDetail-1.0.0");

        public IForgeTypeId CurveIsFilled => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveIsFilled-1.0.0");

        public IForgeTypeId CurveIsMultilevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveIsMultilevel-1.0.0");

        public IForgeTypeId CurveIsReferenceLine => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveIsReferenceLine-1.0.0");

        public IForgeTypeId CurveIsSlopeDefining => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveIsSlopeDefining-1.0.0");

        public IForgeTypeId CurveLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveLevel-1.0.0");

        public IForgeTypeId CurveNumberOfSegments => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveNumberOfSegments-1.0.0");

        /// <summary>
        /// CurveParamConcreteCantilever and CurveParamSteelCantilever differ only by the material
        /// word. They follow the same pattern, with only the first letter lowered:
        /// "curveParamConcreteCantilever".
        /// </summary>
        public IForgeTypeId CurveParamConcreteCantilever => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveParamConcreteCantilever-1.0.0");

        public IForgeTypeId CurveParamSteelCantilever => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveParamSteelCantilever-1.0.0");

        public IForgeTypeId CurveSupportOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveSupportOffset-1.0.0");

        public IForgeTypeId CurveTopLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveTopLevel-1.0.0");

        public IForgeTypeId CurveVisibilityParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveVisibilityParam-1.0.0");

        public IForgeTypeId CurveWallOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveWallOffset-1.0.0");

        public IForgeTypeId CurveWallOffsetRoofs => new ForgeTypeIdWrapper("autodesk.revit.parameter:curveWallOffsetRoofs-1.0.0");

        /// <summary>
        /// In the CustMullion names the trailing digits are part of both the property name and the
        /// string, as in "custMullionWidth1". Width1 and Width2 are therefore separate identifiers.
        /// </summary>
        public IForgeTypeId CustMullionThick => new ForgeTypeIdWrapper("autodesk.revit.parameter:custMullionThick-1.0.0");

        public IForgeTypeId CustMullionWidth1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:custMullionWidth1-1.0.0");

        public IForgeTypeId CustMullionWidth2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:custMullionWidth2-1.0.0");

        /// <summary>
        /// The CutLine run returns four separate identifiers: angle, distance, extension and type.
        /// Each getter builds a fresh wrapper on every access, just like the members above.
        /// </summary>
        public IForgeTypeId CutLineAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:cutLineAngle-1.0.0");

        public IForgeTypeId CutLineDistance => new ForgeTypeIdWrapper("autodesk.revit.parameter:cutLineDistance-1.0.0");

        public IForgeTypeId CutLineExtension => new ForgeTypeIdWrapper("autodesk.revit.parameter:cutLineExtension-1.0.0");

        public IForgeTypeId CutLineType => new ForgeTypeIdWrapper("autodesk.revit.parameter:cutLineType-1.0.0");

        /// <summary>
        /// This getter, like every one in this file, is declared as IForgeTypeId rather than
        /// ForgeTypeIdWrapper. Callers see only the interface's members unless they cast to the
        /// concrete wrapper type.
        /// </summary>
        public IForgeTypeId CutMarkSymbol => new ForgeTypeIdWrapper("autodesk.revit.parameter:cutMarkSymbol-1.0.0");
    }
}
