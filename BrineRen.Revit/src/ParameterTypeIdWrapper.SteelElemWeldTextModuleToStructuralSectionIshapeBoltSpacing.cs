/*
 * Supplies Revit parameter identifiers as IForgeTypeId values through read-only properties on the
 * partial ParameterTypeIdWrapper class, which implements IParameterTypeId. Each getter builds a
 * new ForgeTypeIdWrapper from a fixed string of the form autodesk.revit.parameter:name-1.0.0. In
 * every property here, the name part is the property name with only its first letter lowered. No
 * fields are declared and nothing is cached, so the properties can be read in any order without
 * setup. Because each read runs new, two reads of the same property give two distinct objects, so
 * matching them by reference identity does not work.
 */
using System;
using Autodesk.Revit.UI;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// The getter body runs on every access, so reading SteelElemWeldTextModule inside a loop
        /// creates one wrapper per pass; keep the value in a local when it is reused. The string
        /// literal is the only link to the Revit parameter, and the compiler never checks its text,
        /// so a misspelt id still compiles.
        /// </summary>
        public IForgeTypeId SteelElemWeldTextModule { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldTextModule-1.0.0"); }
        /// <summary>
        /// SteelElemXDistance and SteelElemYDistance differ only in the letter after SteelElem,
        /// both in the property name and in the id text. When one line is copied to make another,
        /// both places must be edited together, or the new property will silently return the old
        /// id.
        /// </summary>
        public IForgeTypeId SteelElemXDistance { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemXDistance-1.0.0"); }
        public IForgeTypeId SteelElemYDistance { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemYDistance-1.0.0"); }
        /// <summary>
        /// Zclip has a lower-case c in both the property and the id string. The string is passed
        /// exactly as written, so changing its case produces a different string and a different id.
        /// </summary>
        public IForgeTypeId SteelElemZclipType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemZclipType-1.0.0"); }
        /// <summary>
        /// StiffenerClassification sits between the SteelElem and StructConnection members because
        /// the properties are in ordinal alphabetical order. Stif sorts before Stru, so it comes
        /// here.
        /// </summary>
        public IForgeTypeId StiffenerClassification { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:stiffenerClassification-1.0.0"); }
        /// <summary>
        /// These members use the short Struct prefix, and their id text keeps it:
        /// StructConnectionApplyTo maps to structConnectionApplyTo-1.0.0. They are distinct from
        /// the StructuralConnection members further down, whose strings are unrelated.
        /// </summary>
        public IForgeTypeId StructConnectionApplyTo { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structConnectionApplyTo-1.0.0"); }
        public IForgeTypeId StructConnectionBeamEnd { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structConnectionBeamEnd-1.0.0"); }
        public IForgeTypeId StructConnectionBeamStart { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structConnectionBeamStart-1.0.0"); }
        public IForgeTypeId StructConnectionColumnBase { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structConnectionColumnBase-1.0.0"); }
        public IForgeTypeId StructConnectionColumnTop { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structConnectionColumnTop-1.0.0"); }
        public IForgeTypeId StructConnectionCutback { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structConnectionCutback-1.0.0"); }
        public IForgeTypeId StructConnectionTypeName { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structConnectionTypeName-1.0.0"); }
        /// <summary>
        /// StructFramJoinStatus keeps its abbreviated form unchanged. Its id is
        /// structFramJoinStatus-1.0.0, which follows the same rule of lowering only the first
        /// letter.
        /// </summary>
        public IForgeTypeId StructFramJoinStatus { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structFramJoinStatus-1.0.0"); }
        /// <summary>
        /// The StructuralAnalytical members include Beam and Column pairs for
        /// HorizontalProjectionPlane and RigidLink. Each member of a pair wraps its own string, so
        /// code that handles both beams and columns must choose the matching property.
        /// </summary>
        public IForgeTypeId StructuralAnalyticalBeamHorizontalProjectionPlane { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyticalBeamHorizontalProjectionPlane-1.0.0"); }
        public IForgeTypeId StructuralAnalyticalBeamRigidLink { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyticalBeamRigidLink-1.0.0"); }
        public IForgeTypeId StructuralAnalyticalColumnHorizontalProjectionPlane { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyticalColumnHorizontalProjectionPlane-1.0.0"); }
        public IForgeTypeId StructuralAnalyticalColumnRigidLink { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyticalColumnRigidLink-1.0.0"); }
        /// <summary>
        /// HardPoints and Model are single members with no Beam or Column counterpart in this list.
        /// </summary>
        public IForgeTypeId StructuralAnalyticalHardPoints { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyticalHardPoints-1.0.0"); }
        public IForgeTypeId StructuralAnalyticalModel { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyticalModel-1.0.0"); }
        public IForgeTypeId StructuralAnalyticalProjectFloorPlane { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyticalProjectFloorPlane-1.0.0"); }
        public IForgeTypeId StructuralAnalyticalProjectMemberPlane { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyticalProjectMemberPlane-1.0.0"); }
        /// <summary>
        /// ColumnBottom and ColumnTop add a suffix to StructuralAnalyticalProjectMemberPlane. The
        /// three ids are separate literals, and none of them is derived from another at run time.
        /// </summary>
        public IForgeTypeId StructuralAnalyticalProjectMemberPlaneColumnBottom { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyticalProjectMemberPlaneColumnBottom-1.0.0"); }
        public IForgeTypeId StructuralAnalyticalProjectMemberPlaneColumnTop { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyticalProjectMemberPlaneColumnTop-1.0.0"); }
        /// <summary>
        /// TessDeviation and Tessellate keep their abbreviations as given. The id text copies each
        /// name unchanged apart from the lowered first letter.
        /// </summary>
        public IForgeTypeId StructuralAnalyticalTessDeviation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyticalTessDeviation-1.0.0"); }
        public IForgeTypeId StructuralAnalyticalTessellate { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyticalTessellate-1.0.0"); }
        /// <summary>
        /// StructuralAnalyzesAs and StructuralFloorAnalyzesAs, further down, return different ids.
        /// Substituting one for the other reads a different parameter.
        /// </summary>
        public IForgeTypeId StructuralAnalyzesAs { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyzesAs-1.0.0"); }
        /// <summary>
        /// StructuralAssetParam is separate from StructuralMaterialParam and StructuralMaterialType
        /// below, and each of the three wraps its own literal.
        /// </summary>
        public IForgeTypeId StructuralAssetParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAssetParam-1.0.0"); }
        /// <summary>
        /// The StructuralAttachment members fall into four groups: Base, End, Start and Top. Base
        /// and Top each have Distance, Ratio, Referencedend and Type. End and Start each have
        /// LevelReference, RefelementEnd, Type, ValueDistance, ValueElevation and ValueRatio. The
        /// groups do not share suffixes one for one, so a member name cannot always be built by
        /// swapping only the group word.
        /// </summary>
        public IForgeTypeId StructuralAttachmentBaseDistance { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentBaseDistance-1.0.0"); }
        public IForgeTypeId StructuralAttachmentBaseRatio { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentBaseRatio-1.0.0"); }
        /// <summary>
        /// Referencedend is written with a lower-case second word in both the property and the id.
        /// The literal is used as written, so spelling it another way gives a different string.
        /// </summary>
        public IForgeTypeId StructuralAttachmentBaseReferencedend { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentBaseReferencedend-1.0.0"); }
        public IForgeTypeId StructuralAttachmentBaseType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentBaseType-1.0.0"); }
        /// <summary>
        /// The End group lists its six members in alphabetical order, starting with LevelReference
        /// and ending with ValueRatio.
        /// </summary>
        public IForgeTypeId StructuralAttachmentEndLevelReference { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentEndLevelReference-1.0.0"); }
        public IForgeTypeId StructuralAttachmentEndRefelementEnd { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentEndRefelementEnd-1.0.0"); }
        public IForgeTypeId StructuralAttachmentEndType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentEndType-1.0.0"); }
        public IForgeTypeId StructuralAttachmentEndValueDistance { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentEndValueDistance-1.0.0"); }
        public IForgeTypeId StructuralAttachmentEndValueElevation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentEndValueElevation-1.0.0"); }
        public IForgeTypeId StructuralAttachmentEndValueRatio { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentEndValueRatio-1.0.0"); }
        /// <summary>
        /// The Start group repeats the End group's six suffixes in the same order. If one side's
        /// literal pattern changes, the other side can be compared against it line by line.
        /// </summary>
        public IForgeTypeId StructuralAttachmentStartLevelReference { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentStartLevelReference-1.0.0"); }
        public IForgeTypeId StructuralAttachmentStartRefelementEnd { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentStartRefelementEnd-1.0.0"); }
        public IForgeTypeId StructuralAttachmentStartType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentStartType-1.0.0"); }
        public IForgeTypeId StructuralAttachmentStartValueDistance { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentStartValueDistance-1.0.0"); }
        public IForgeTypeId StructuralAttachmentStartValueElevation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentStartValueElevation-1.0.0"); }
        public IForgeTypeId StructuralAttachmentStartValueRatio { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentStartValueRatio-1.0.0"); }
        /// <summary>
        /// The Top group uses the same four suffixes as the Base group.
        /// </summary>
        public IForgeTypeId StructuralAttachmentTopDistance { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentTopDistance-1.0.0"); }
        public IForgeTypeId StructuralAttachmentTopRatio { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentTopRatio-1.0.0"); }
        public IForgeTypeId StructuralAttachmentTopReferencedend { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentTopReferencedend-1.0.0"); }
        public IForgeTypeId StructuralAttachmentTopType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAttachmentTopType-1.0.0"); }
        /// <summary>
        /// The StructuralBeam members mix two naming styles. End0Elevation and End1Elevation use
        /// digits, while the attachment and support members use the words Start and End. Each
        /// member still maps to exactly the string written on its own line.
        /// </summary>
        public IForgeTypeId StructuralBeamCutbackForColumn { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBeamCutbackForColumn-1.0.0"); }
        public IForgeTypeId StructuralBeamEnd0Elevation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBeamEnd0Elevation-1.0.0"); }
        public IForgeTypeId StructuralBeamEnd1Elevation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBeamEnd1Elevation-1.0.0"); }
        public IForgeTypeId StructuralBeamEndAttachmentDistance { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBeamEndAttachmentDistance-1.0.0"); }
        public IForgeTypeId StructuralBeamEndAttachmentRefcolumnEnd { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBeamEndAttachmentRefcolumnEnd-1.0.0"); }
        public IForgeTypeId StructuralBeamEndAttachmentType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBeamEndAttachmentType-1.0.0"); }
        /// <summary>
        /// StructuralBeamEndSupport and StructuralBeamStartSupport are separate ids. They are split
        /// apart in the list because alphabetical order places the Orientation and StartAttachment
        /// members between them.
        /// </summary>
        public IForgeTypeId StructuralBeamEndSupport { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBeamEndSupport-1.0.0"); }
        public IForgeTypeId StructuralBeamOrientation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBeamOrientation-1.0.0"); }
        public IForgeTypeId StructuralBeamStartAttachmentDistance { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBeamStartAttachmentDistance-1.0.0"); }
        public IForgeTypeId StructuralBeamStartAttachmentRefcolumnEnd { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBeamStartAttachmentRefcolumnEnd-1.0.0"); }
        public IForgeTypeId StructuralBeamStartAttachmentType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBeamStartAttachmentType-1.0.0"); }
        public IForgeTypeId StructuralBeamStartSupport { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBeamStartSupport-1.0.0"); }
        /// <summary>
        /// StructuralBendDirAngle keeps its abbreviated name. Its id is
        /// structuralBendDirAngle-1.0.0.
        /// </summary>
        public IForgeTypeId StructuralBendDirAngle { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBendDirAngle-1.0.0"); }
        /// <summary>
        /// The StructuralBottomRelease members are six suffixed members, Fx, Fy, Fz, Mx, My and Mz,
        /// plus Type. The same seven suffixes appear under StructuralEndRelease below. Each of the
        /// fourteen properties returns its own distinct id.
        /// </summary>
        public IForgeTypeId StructuralBottomReleaseFx { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBottomReleaseFx-1.0.0"); }
        public IForgeTypeId StructuralBottomReleaseFy { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBottomReleaseFy-1.0.0"); }
        public IForgeTypeId StructuralBottomReleaseFz { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBottomReleaseFz-1.0.0"); }
        public IForgeTypeId StructuralBottomReleaseMx { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBottomReleaseMx-1.0.0"); }
        public IForgeTypeId StructuralBottomReleaseMy { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBottomReleaseMy-1.0.0"); }
        public IForgeTypeId StructuralBottomReleaseMz { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBottomReleaseMz-1.0.0"); }
        /// <summary>
        /// The Type member closes the Bottom release set. Under ordinal order, upper-case M sorts
        /// before T, which places the M members ahead of it.
        /// </summary>
        public IForgeTypeId StructuralBottomReleaseType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBottomReleaseType-1.0.0"); }
        public IForgeTypeId StructuralBraceRepresentation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralBraceRepresentation-1.0.0"); }
        /// <summary>
        /// As a worked case, reading StructuralCamber returns a new wrapper built from
        /// autodesk.revit.parameter:structuralCamber-1.0.0. That string is the property name with
        /// its first letter lowered, wrapped between the fixed prefix and the -1.0.0 suffix.
        /// </summary>
        public IForgeTypeId StructuralCamber { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralCamber-1.0.0"); }
        /// <summary>
        /// These members use the full Structural prefix and are separate from the StructConnection
        /// members above. For example, StructuralConnectionEditType and StructConnectionTypeName
        /// wrap unrelated strings.
        /// </summary>
        public IForgeTypeId StructuralConnectionApprovalStatus { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralConnectionApprovalStatus-1.0.0"); }
        public IForgeTypeId StructuralConnectionCodeCheckingStatus { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralConnectionCodeCheckingStatus-1.0.0"); }
        public IForgeTypeId StructuralConnectionEditRangesOfApplicability { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralConnectionEditRangesOfApplicability-1.0.0"); }
        public IForgeTypeId StructuralConnectionEditType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralConnectionEditType-1.0.0"); }
        public IForgeTypeId StructuralConnectionInputElements { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralConnectionInputElements-1.0.0"); }
        public IForgeTypeId StructuralConnectionModifyConnectionParameters { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralConnectionModifyConnectionParameters-1.0.0"); }
        /// <summary>
        /// The id literal for NobleStatus is copied exactly as written, under the same naming rule
        /// as its neighbours.
        /// </summary>
        public IForgeTypeId StructuralConnectionNobleStatus { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralConnectionNobleStatus-1.0.0"); }
        public IForgeTypeId StructuralConnectionOverrideType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralConnectionOverrideType-1.0.0"); }
        public IForgeTypeId StructuralConnectionSymbol { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralConnectionSymbol-1.0.0"); }
        /// <summary>
        /// StructuralCopingDistance is a single member with no paired variant in this list.
        /// </summary>
        public IForgeTypeId StructuralCopingDistance { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralCopingDistance-1.0.0"); }
        /// <summary>
        /// StructuralDisplayInHiddenViews has one unsuffixed member plus Column and Framing
        /// variants. Each of the three is its own id, not a refinement of the others.
        /// </summary>
        public IForgeTypeId StructuralDisplayInHiddenViews { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralDisplayInHiddenViews-1.0.0"); }
        public IForgeTypeId StructuralDisplayInHiddenViewsColumn { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralDisplayInHiddenViewsColumn-1.0.0"); }
        public IForgeTypeId StructuralDisplayInHiddenViewsFraming { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralDisplayInHiddenViewsFraming-1.0.0"); }
        /// <summary>
        /// StructuralElevationAtBottom and StructuralElevationAtTop each come in three forms:
        /// plain, Core and Survey. That makes six ids in all, ordered Bottom before Top.
        /// </summary>
        public IForgeTypeId StructuralElevationAtBottom { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralElevationAtBottom-1.0.0"); }
        public IForgeTypeId StructuralElevationAtBottomCore { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralElevationAtBottomCore-1.0.0"); }
        public IForgeTypeId StructuralElevationAtBottomSurvey { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralElevationAtBottomSurvey-1.0.0"); }
        public IForgeTypeId StructuralElevationAtTop { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralElevationAtTop-1.0.0"); }
        public IForgeTypeId StructuralElevationAtTopCore { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralElevationAtTopCore-1.0.0"); }
        public IForgeTypeId StructuralElevationAtTopSurvey { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralElevationAtTopSurvey-1.0.0"); }
        /// <summary>
        /// The End release set mirrors the Bottom release set above. It follows the elevation
        /// members because Elev sorts before EndR.
        /// </summary>
        public IForgeTypeId StructuralEndReleaseFx { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralEndReleaseFx-1.0.0"); }
        public IForgeTypeId StructuralEndReleaseFy { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralEndReleaseFy-1.0.0"); }
        public IForgeTypeId StructuralEndReleaseFz { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralEndReleaseFz-1.0.0"); }
        public IForgeTypeId StructuralEndReleaseMx { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralEndReleaseMx-1.0.0"); }
        public IForgeTypeId StructuralEndReleaseMy { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralEndReleaseMy-1.0.0"); }
        public IForgeTypeId StructuralEndReleaseMz { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralEndReleaseMz-1.0.0"); }
        public IForgeTypeId StructuralEndReleaseType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralEndReleaseType-1.0.0"); }
        /// <summary>
        /// StructuralFamilyCodeName and StructuralFamilyNameKey are adjacent but unrelated strings.
        /// Neither one is derived from the other.
        /// </summary>
        public IForgeTypeId StructuralFamilyCodeName { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralFamilyCodeName-1.0.0"); }
        public IForgeTypeId StructuralFamilyNameKey { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralFamilyNameKey-1.0.0"); }
        /// <summary>
        /// StructuralFloorAnalyzesAs and StructuralFloorCoreThickness share the StructuralFloor
        /// prefix and sort together for that reason.
        /// </summary>
        public IForgeTypeId StructuralFloorAnalyzesAs { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralFloorAnalyzesAs-1.0.0"); }
        public IForgeTypeId StructuralFloorCoreThickness { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralFloorCoreThickness-1.0.0"); }
        /// <summary>
        /// The StructuralFoundation members are Length, Thickness and Width, listed in alphabetical
        /// order rather than in any dimensional order.
        /// </summary>
        public IForgeTypeId StructuralFoundationLength { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralFoundationLength-1.0.0"); }
        public IForgeTypeId StructuralFoundationThickness { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralFoundationThickness-1.0.0"); }
        public IForgeTypeId StructuralFoundationWidth { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralFoundationWidth-1.0.0"); }
        /// <summary>
        /// StructuralFrameCutLength is a single member between the foundation and material members.
        /// </summary>
        public IForgeTypeId StructuralFrameCutLength { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralFrameCutLength-1.0.0"); }
        /// <summary>
        /// StructuralMaterialParam and StructuralMaterialType are distinct ids, and neither one is
        /// StructuralAssetParam.
        /// </summary>
        public IForgeTypeId StructuralMaterialParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralMaterialParam-1.0.0"); }
        public IForgeTypeId StructuralMaterialType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralMaterialType-1.0.0"); }
        /// <summary>
        /// StructuralMemberForces and StructuralNumberOfStuds are standalone members that follow
        /// the same prefix and suffix rule.
        /// </summary>
        public IForgeTypeId StructuralMemberForces { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralMemberForces-1.0.0"); }
        public IForgeTypeId StructuralNumberOfStuds { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralNumberOfStuds-1.0.0"); }
        /// <summary>
        /// StructuralReferenceLevelElevation stands alone. It is not part of the
        /// StructuralElevationAt group, despite the similar wording.
        /// </summary>
        public IForgeTypeId StructuralReferenceLevelElevation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralReferenceLevelElevation-1.0.0"); }
        /// <summary>
        /// The StructuralSection members run to the end of the list. StructuralSectionArea is
        /// separate from every StructuralSectionCommon member, so it is not interchangeable with
        /// any of them.
        /// </summary>
        public IForgeTypeId StructuralSectionArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionArea-1.0.0"); }
        /// <summary>
        /// BottomCut Height and Width sort before Cantilever because Bo comes before Ca.
        /// </summary>
        public IForgeTypeId StructuralSectionBottomCutHeight { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionBottomCutHeight-1.0.0"); }
        public IForgeTypeId StructuralSectionBottomCutWidth { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionBottomCutWidth-1.0.0"); }
        public IForgeTypeId StructuralSectionCantileverHeight { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCantileverHeight-1.0.0"); }
        public IForgeTypeId StructuralSectionCantileverLength { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCantileverLength-1.0.0"); }
        /// <summary>
        /// The StructuralSectionCommon members start here. CommonAlpha, the CentroidHoriz and
        /// CentroidVertical pair, Diameter and Height are single ids.
        /// </summary>
        public IForgeTypeId StructuralSectionCommonAlpha { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonAlpha-1.0.0"); }
        public IForgeTypeId StructuralSectionCommonCentroidHoriz { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonCentroidHoriz-1.0.0"); }
        public IForgeTypeId StructuralSectionCommonCentroidVertical { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonCentroidVertical-1.0.0"); }
        public IForgeTypeId StructuralSectionCommonDiameter { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonDiameter-1.0.0"); }
        /// <summary>
        /// ElasticModulus, MomentOfInertia, PlasticModulus and ShearArea each come as a StrongAxis
        /// and WeakAxis pair. Choosing the wrong member of a pair silently reads the other axis's
        /// parameter.
        /// </summary>
        public IForgeTypeId StructuralSectionCommonElasticModulusStrongAxis { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonElasticModulusStrongAxis-1.0.0"); }
        public IForgeTypeId StructuralSectionCommonElasticModulusWeakAxis { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonElasticModulusWeakAxis-1.0.0"); }
        public IForgeTypeId StructuralSectionCommonHeight { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonHeight-1.0.0"); }
        public IForgeTypeId StructuralSectionCommonMomentOfInertiaStrongAxis { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonMomentOfInertiaStrongAxis-1.0.0"); }
        public IForgeTypeId StructuralSectionCommonMomentOfInertiaWeakAxis { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonMomentOfInertiaWeakAxis-1.0.0"); }
        /// <summary>
        /// NominalWeight and Perimeter sit between the inertia and plastic modulus pairs because of
        /// alphabetical order.
        /// </summary>
        public IForgeTypeId StructuralSectionCommonNominalWeight { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonNominalWeight-1.0.0"); }
        public IForgeTypeId StructuralSectionCommonPerimeter { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonPerimeter-1.0.0"); }
        public IForgeTypeId StructuralSectionCommonPlasticModulusStrongAxis { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonPlasticModulusStrongAxis-1.0.0"); }
        public IForgeTypeId StructuralSectionCommonPlasticModulusWeakAxis { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonPlasticModulusWeakAxis-1.0.0"); }
        public IForgeTypeId StructuralSectionCommonShearAreaStrongAxis { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonShearAreaStrongAxis-1.0.0"); }
        public IForgeTypeId StructuralSectionCommonShearAreaWeakAxis { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonShearAreaWeakAxis-1.0.0"); }
        /// <summary>
        /// TorsionalModulus and TorsionalMomentOfInertia are separate ids. TorsionalModulus sorts
        /// first because Modu comes before Mome.
        /// </summary>
        public IForgeTypeId StructuralSectionCommonTorsionalModulus { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonTorsionalModulus-1.0.0"); }
        public IForgeTypeId StructuralSectionCommonTorsionalMomentOfInertia { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonTorsionalMomentOfInertia-1.0.0"); }
        /// <summary>
        /// WarpingConstant and Width close the Common group.
        /// </summary>
        public IForgeTypeId StructuralSectionCommonWarpingConstant { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonWarpingConstant-1.0.0"); }
        public IForgeTypeId StructuralSectionCommonWidth { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCommonWidth-1.0.0"); }
        /// <summary>
        /// Cprofile is written with a single lower-case p in both the property and the id.
        /// </summary>
        public IForgeTypeId StructuralSectionCprofileFoldLength { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionCprofileFoldLength-1.0.0"); }
        /// <summary>
        /// The Hss members keep Innerfillet and Outerfillet as single lower-case words in both
        /// places.
        /// </summary>
        public IForgeTypeId StructuralSectionHssInnerfillet { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionHssInnerfillet-1.0.0"); }
        public IForgeTypeId StructuralSectionHssOuterfillet { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionHssOuterfillet-1.0.0"); }
        /// <summary>
        /// The Ishape members cover BoltDiameter and BoltSpacing, with Diameter first because D
        /// sorts before S.
        /// </summary>
        public IForgeTypeId StructuralSectionIshapeBoltDiameter { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeBoltDiameter-1.0.0"); }
        /// <summary>
        /// StructuralSectionIshapeBoltSpacing ends this alphabetical run. Like every property
        /// above, it returns a new wrapper on each read.
        /// </summary>
        public IForgeTypeId StructuralSectionIshapeBoltSpacing { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeBoltSpacing-1.0.0"); }
    }
}
