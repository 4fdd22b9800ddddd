/*
 * Maps each named parameter to a typed identifier. Every property getter in ParameterTypeIdWrapper
 * builds a new ForgeTypeIdWrapper from a fixed string of the form
 * autodesk.revit.parameter:<name>-1.0.0, where <name> is the property name with its first letter
 * lower-cased. Callers reach these values through RevitCommon.IParameterTypeId and get back
 * RevitCommon.IForgeTypeId, so they never hold an Autodesk.Revit.DB type from here. The class has
 * no fields, so reads share no state and can happen in any order. Entries are listed
 * alphabetically by property name, with case ignored.
 */
using RevitCommon = BrineRen.RevitCommon;
using Revit = Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    public partial class ParameterTypeIdWrapper : RevitCommon.IParameterTypeId
    {
		#region ParameterTypeIds
		/// <summary>
		/// Worked mapping for the first entry: the name ActualMaxRidgeHeightParam changes only the
		/// case of its first letter, giving actualMaxRidgeHeightParam. That is placed between the
		/// autodesk.revit.parameter: prefix and the -1.0.0 suffix, and every later entry follows
		/// the same rule.
		/// </summary>
		public RevitCommon.IForgeTypeId ActualMaxRidgeHeightParam
		{
			// There is no backing field or cache, so each read runs the constructor again and
			// yields a distinct object. Whether two reads compare equal depends on
			// ForgeTypeIdWrapper, not on this class.
			get
			{
				// The identifier is a string literal, so a misspelt name or version still compiles
				// and shows up only where the wrapper's string is used. The literal and the
				// property name have to be kept in step by hand.
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:actualMaxRidgeHeightParam-1.0.0");
			}
		}

		/// <summary>
		/// Ten AlignmentStation entries run from here to AlignmentStationSuffix, and eight of them
		/// carry Label. Inner capitals are kept exactly, so AlignmentStationLabelDistance maps to
		/// alignmentStationLabelDistance with no other change.
		/// </summary>
		public RevitCommon.IForgeTypeId AlignmentStationLabelDistance
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:alignmentStationLabelDistance-1.0.0");
			}
		}
		/// <summary>
		/// IncludeStation and the next entry, IndStation, share their first two letters after
		/// Label. They sort by the third letter (c before d) and map to distinct ids, so swapping
		/// one literal for the other would still compile.
		/// </summary>
		public RevitCommon.IForgeTypeId AlignmentStationLabelIncludeStation
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:alignmentStationLabelIncludeStation-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AlignmentStationLabelIndStation
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:alignmentStationLabelIndStation-1.0.0");
			}
		}
		/// <summary>
		/// The four LabelSet entries sort by the word after Set: EndStation, Interval, Offset,
		/// StartStation. LabelStationValue then follows because "se" precedes "st".
		/// </summary>
		public RevitCommon.IForgeTypeId AlignmentStationLabelSetEndStation
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:alignmentStationLabelSetEndStation-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AlignmentStationLabelSetInterval
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:alignmentStationLabelSetInterval-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AlignmentStationLabelSetOffset
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:alignmentStationLabelSetOffset-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AlignmentStationLabelSetStartStation
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:alignmentStationLabelSetStartStation-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AlignmentStationLabelStationValue
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:alignmentStationLabelStationValue-1.0.0");
			}
		}
		/// <summary>
		/// Prefix and Suffix close the AlignmentStation group, sorting after every Label entry
		/// because p and s follow l.
		/// </summary>
		public RevitCommon.IForgeTypeId AlignmentStationPrefix
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:alignmentStationPrefix-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AlignmentStationSuffix
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:alignmentStationSuffix-1.0.0");
			}
		}
		/// <summary>
		/// AllGridRotationForDivisionRule precedes the AllModel entries because g sorts before m;
		/// its id is allGridRotationForDivisionRule.
		/// </summary>
		public RevitCommon.IForgeTypeId AllGridRotationForDivisionRule
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:allGridRotationForDivisionRule-1.0.0");
			}
		}
		/// <summary>
		/// Eight AllModel entries begin here and end at AllModelUrl. The instance and type
		/// variants, AllModelInstanceComments, AllModelTypeComments and AllModelTypeImage, each
		/// produce their own separate id.
		/// </summary>
		public RevitCommon.IForgeTypeId AllModelDescription
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:allModelDescription-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AllModelImage
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:allModelImage-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AllModelInstanceComments
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:allModelInstanceComments-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AllModelManufacturer
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:allModelManufacturer-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AllModelModel
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:allModelModel-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AllModelTypeComments
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:allModelTypeComments-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AllModelTypeImage
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:allModelTypeImage-1.0.0");
			}
		}
		/// <summary>
		/// Url keeps its mixed case in the id, allModelUrl, because only the first letter of the
		/// whole name is lowered.
		/// </summary>
		public RevitCommon.IForgeTypeId AllModelUrl
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:allModelUrl-1.0.0");
			}
		}
		/// <summary>
		/// AllowAutoEmbed comes after AllModelUrl only under a case-insensitive order: comparing
		/// "allo" with "allm", o follows m.
		/// </summary>
		public RevitCommon.IForgeTypeId AllowAutoEmbed
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:allowAutoEmbed-1.0.0");
			}
		}
		/// <summary>
		/// AlternateUnits heads a trio whose Prefix and Suffix variants follow it; the bare name
		/// sorts first as the shorter string.
		/// </summary>
		public RevitCommon.IForgeTypeId AlternateUnits
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:alternateUnits-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AlternateUnitsPrefix
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:alternateUnitsPrefix-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AlternateUnitsSuffix
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:alternateUnitsSuffix-1.0.0");
			}
		}
		/// <summary>
		/// AlwaysZeroLength sorts after the Alternate entries because w follows t in the third
		/// letter.
		/// </summary>
		public RevitCommon.IForgeTypeId AlwaysZeroLength
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:alwaysZeroLength-1.0.0");
			}
		}
		/// <summary>
		/// The Analytical block starts here and runs to AnalyticalZoneName. It is the longest run
		/// of entries sharing one prefix, and within it entries are still ordered by the words that
		/// follow.
		/// </summary>
		public RevitCommon.IForgeTypeId AnalyticalAbsorptance
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalAbsorptance-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalAdjacentSpace
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalAdjacentSpace-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalDefineThermalPropertiesBy
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalDefineThermalPropertiesBy-1.0.0");
			}
		}
		/// <summary>
		/// The three AnalyticalElement entries, HasAssociation, PhysicalAsset and StructuralRole,
		/// sit together because they share the Element word.
		/// </summary>
		public RevitCommon.IForgeTypeId AnalyticalElementHasAssociation
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalElementHasAssociation-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalElementPhysicalAsset
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalElementPhysicalAsset-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalElementStructuralRole
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalElementStructuralRole-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalGeometryIsValid
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalGeometryIsValid-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalHeatTransferCoefficient
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalHeatTransferCoefficient-1.0.0");
			}
		}
		/// <summary>
		/// Six link-release entries follow: rotation X, Y and Z, then translation X, Y and Z,
		/// because Rotation sorts before Translation.
		/// </summary>
		public RevitCommon.IForgeTypeId AnalyticalLinkReleaseRotationX
		{
			get
			{
				// Axis letters pass into the id unchanged at the end of the name, so only the
				// final character separates the three rotation ids.
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalLinkReleaseRotationX-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalLinkReleaseRotationY
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalLinkReleaseRotationY-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalLinkReleaseRotationZ
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalLinkReleaseRotationZ-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalLinkReleaseTranslationX
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalLinkReleaseTranslationX-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalLinkReleaseTranslationY
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalLinkReleaseTranslationY-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalLinkReleaseTranslationZ
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalLinkReleaseTranslationZ-1.0.0");
			}
		}
		/// <summary>
		/// Seven end-force entries start here: AllNonZero first, then Fx, Fy, Fz, Mx, My and Mz.
		/// AllNonZero leads because a sorts before f and m.
		/// </summary>
		public RevitCommon.IForgeTypeId AnalyticalMemberForceEndAllNonZero
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceEndAllNonZero-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalMemberForceEndFx
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceEndFx-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalMemberForceEndFy
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceEndFy-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalMemberForceEndFz
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceEndFz-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalMemberForceEndMx
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceEndMx-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalMemberForceEndMy
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceEndMy-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalMemberForceEndMz
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceEndMz-1.0.0");
			}
		}
		/// <summary>
		/// The start-force set mirrors the end-force set entry for entry, with Start in place of
		/// End. It comes second because e sorts before s.
		/// </summary>
		public RevitCommon.IForgeTypeId AnalyticalMemberForceStartAllNonZero
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceStartAllNonZero-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalMemberForceStartFx
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceStartFx-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalMemberForceStartFy
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceStartFy-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalMemberForceStartFz
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceStartFz-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalMemberForceStartMx
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceStartMx-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalMemberForceStartMy
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceStartMy-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalMemberForceStartMz
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceStartMz-1.0.0");
			}
		}
		/// <summary>
		/// AnalyticalMemberRotation and AnalyticalMemberSectionType follow the force entries
		/// because Force sorts before both Rotation and SectionType.
		/// </summary>
		public RevitCommon.IForgeTypeId AnalyticalMemberRotation
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberRotation-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalMemberSectionType
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberSectionType-1.0.0");
			}
		}
		/// <summary>
		/// The AnalyticalModel entries begin here and run to AnalyticalModelWallTopProjection.
		/// </summary>
		public RevitCommon.IForgeTypeId AnalyticalModelArea
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelArea-1.0.0");
			}
		}
		/// <summary>
		/// The Base family is AlignmentMethod, ExtensionMethod, YProjection and ZProjection. The
		/// Top family further down has the same four suffixes in the same order.
		/// </summary>
		public RevitCommon.IForgeTypeId AnalyticalModelBaseAlignmentMethod
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelBaseAlignmentMethod-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelBaseExtensionMethod
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelBaseExtensionMethod-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelBaseYProjection
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelBaseYProjection-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelBaseZProjection
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelBaseZProjection-1.0.0");
			}
		}
		/// <summary>
		/// CodeChecking sorts before ColumnBaseExtension because d precedes l at the third letter
		/// after Co.
		/// </summary>
		public RevitCommon.IForgeTypeId AnalyticalModelCodeChecking
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelCodeChecking-1.0.0");
			}
		}
		/// <summary>
		/// The column pair keeps Base before Top, which matches alphabetical order.
		/// </summary>
		public RevitCommon.IForgeTypeId AnalyticalModelColumnBaseExtension
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelColumnBaseExtension-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelColumnTopExtension
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelColumnTopExtension-1.0.0");
			}
		}
		/// <summary>
		/// The End family is AlignmentMethod, ProjectionOrthogonal, YProjection and ZProjection.
		/// The Start family at AnalyticalModelStartAlignmentMethod repeats the same four suffixes.
		/// </summary>
		public RevitCommon.IForgeTypeId AnalyticalModelEndAlignmentMethod
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelEndAlignmentMethod-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelEndProjectionOrthogonal
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelEndProjectionOrthogonal-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelEndYProjection
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelEndYProjection-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelEndZProjection
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelEndZProjection-1.0.0");
			}
		}
		/// <summary>
		/// The Floor pair has AlignmentMethod first and then Projection, since a sorts before p.
		/// </summary>
		public RevitCommon.IForgeTypeId AnalyticalModelFloorAlignmentMethod
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelFloorAlignmentMethod-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelFloorProjection
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelFloorProjection-1.0.0");
			}
		}
		/// <summary>
		/// FoundationsMark is one of four AnalyticalModel entries ending in Mark, along with
		/// NodesMark, StickElementsMark and SurfaceElementsMark. The sort scatters them rather than
		/// grouping them.
		/// </summary>
		public RevitCommon.IForgeTypeId AnalyticalModelFoundationsMark
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelFoundationsMark-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelLength
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelLength-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelManuallyAdjusted
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelManuallyAdjusted-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelNodesMark
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelNodesMark-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelPerimeter
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelPerimeter-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelPhysicalType
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelPhysicalType-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelRotation
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelRotation-1.0.0");
			}
		}
		/// <summary>
		/// The Sketch pair mirrors the Floor pair: AlignmentMethod, then Projection.
		/// </summary>
		public RevitCommon.IForgeTypeId AnalyticalModelSketchAlignmentMethod
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelSketchAlignmentMethod-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelSketchProjection
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelSketchProjection-1.0.0");
			}
		}
		/// <summary>
		/// The Start family mirrors the End family suffix for suffix, so the two sets of ids differ
		/// only in the Start and End words.
		/// </summary>
		public RevitCommon.IForgeTypeId AnalyticalModelStartAlignmentMethod
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelStartAlignmentMethod-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelStartProjectionOrthogonal
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelStartProjectionOrthogonal-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelStartYProjection
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelStartYProjection-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelStartZProjection
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelStartZProjection-1.0.0");
			}
		}
		/// <summary>
		/// StickElementsMark sorts after StartZProjection because i follows a at the third letter
		/// of the word.
		/// </summary>
		public RevitCommon.IForgeTypeId AnalyticalModelStickElementsMark
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelStickElementsMark-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelSurfaceElementsMark
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelSurfaceElementsMark-1.0.0");
			}
		}
		/// <summary>
		/// The Top family mirrors the Base family: AlignmentMethod, ExtensionMethod, YProjection,
		/// ZProjection.
		/// </summary>
		public RevitCommon.IForgeTypeId AnalyticalModelTopAlignmentMethod
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelTopAlignmentMethod-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelTopExtensionMethod
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelTopExtensionMethod-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelTopYProjection
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelTopYProjection-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelTopZProjection
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelTopZProjection-1.0.0");
			}
		}
		/// <summary>
		/// The Wall group has four entries: AlignmentMethod, BaseProjection, Projection and
		/// TopProjection. The bare Projection sits between Base and Top by its first letter.
		/// </summary>
		public RevitCommon.IForgeTypeId AnalyticalModelWallAlignmentMethod
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelWallAlignmentMethod-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelWallBaseProjection
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelWallBaseProjection-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelWallProjection
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelWallProjection-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalModelWallTopProjection
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelWallTopProjection-1.0.0");
			}
		}
		/// <summary>
		/// From here the Analytical entries leave the Model words, and node, panel, roughness,
		/// solar, space, surface, thermal, visual and zone entries follow in order.
		/// </summary>
		public RevitCommon.IForgeTypeId AnalyticalNodeConnectionStatus
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalNodeConnectionStatus-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalPanelThickness
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalPanelThickness-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalRoughness
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalRoughness-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalSolarHeatGainCoefficient
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalSolarHeatGainCoefficient-1.0.0");
			}
		}
		/// <summary>
		/// AnalyticalSpace and AnalyticalSurface are neighbouring ids that differ after the s, and
		/// "sp" sorts before "su".
		/// </summary>
		public RevitCommon.IForgeTypeId AnalyticalSpace
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalSpace-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalSurface
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalSurface-1.0.0");
			}
		}
		/// <summary>
		/// ThermalMass precedes ThermalResistance because m sorts before r.
		/// </summary>
		public RevitCommon.IForgeTypeId AnalyticalThermalMass
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalThermalMass-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalThermalResistance
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalThermalResistance-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalVisualLightTransmittance
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalVisualLightTransmittance-1.0.0");
			}
		}
		/// <summary>
		/// AnalyticalZone precedes AnalyticalZoneName because a string that is a prefix of another
		/// sorts first.
		/// </summary>
		public RevitCommon.IForgeTypeId AnalyticalZone
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalZone-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticalZoneName
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalZoneName-1.0.0");
			}
		}
		/// <summary>
		/// AnalyticConstruction uses Analytic, not Analytical, and comes after AnalyticalZoneName.
		/// At the ninth letter a beats c when case is ignored, whereas an ordinal compare would put
		/// the capital C first.
		/// </summary>
		public RevitCommon.IForgeTypeId AnalyticConstruction
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticConstruction-1.0.0");
			}
		}
		/// <summary>
		/// GbxmlTypeid keeps its casing in the id, analyticConstructionGbxmlTypeid, with only the
		/// leading A lowered.
		/// </summary>
		public RevitCommon.IForgeTypeId AnalyticConstructionGbxmlTypeid
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticConstructionGbxmlTypeid-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnalyticConstructionLookupTable
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticConstructionLookupTable-1.0.0");
			}
		}
		/// <summary>
		/// AnyPatternIdParam and AnyPatternIdParamNoNo are separate ids, and the shorter name sorts
		/// first as a prefix of the longer.
		/// </summary>
		public RevitCommon.IForgeTypeId AnyPatternIdParam
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:anyPatternIdParam-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AnyPatternIdParamNoNo
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:anyPatternIdParamNoNo-1.0.0");
			}
		}
		/// <summary>
		/// Three Arc entries follow. ArcWallCntrMrkVisible carries its name into the id unchanged
		/// apart from the first letter.
		/// </summary>
		public RevitCommon.IForgeTypeId ArcCenterMark
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:arcCenterMark-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId ArcLeaderParam
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:arcLeaderParam-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId ArcWallCntrMrkVisible
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:arcWallCntrMrkVisible-1.0.0");
			}
		}
		/// <summary>
		/// The Area entries come in pairs: scheme id and scheme name, then type and type text.
		/// </summary>
		public RevitCommon.IForgeTypeId AreaSchemeId
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:areaSchemeId-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AreaSchemeName
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:areaSchemeName-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AreaType
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:areaType-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AreaTypeText
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:areaTypeText-1.0.0");
			}
		}
		/// <summary>
		/// The Arrow entries run ArrowCentered, ArrowClosed, ArrowFilled, the two Arrowhead
		/// entries, ArrowSize and ArrowType. Arrowhead lands between Filled and Size because h
		/// sorts between f and s.
		/// </summary>
		public RevitCommon.IForgeTypeId ArrowCentered
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:arrowCentered-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId ArrowClosed
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:arrowClosed-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId ArrowFilled
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:arrowFilled-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId ArrowheadEndAtRiser
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:arrowheadEndAtRiser-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId ArrowheadType
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:arrowheadType-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId ArrowSize
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:arrowSize-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId ArrowType
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:arrowType-1.0.0");
			}
		}
		/// <summary>
		/// AssemblyName precedes AssemblyNamingCategory because "assemblyname" and "assemblynami"
		/// differ at the twelfth letter, where e comes before i.
		/// </summary>
		public RevitCommon.IForgeTypeId AssemblyName
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:assemblyName-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AssemblyNamingCategory
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:assemblyNamingCategory-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AssemblyPrecastFreeze
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:assemblyPrecastFreeze-1.0.0");
			}
		}
		/// <summary>
		/// AssignTemplateOnViewCreation falls between the Assembly and Associated entries because i
		/// sorts between e and o at the fourth letter.
		/// </summary>
		public RevitCommon.IForgeTypeId AssignTemplateOnViewCreation
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:assignTemplateOnViewCreation-1.0.0");
			}
		}
		/// <summary>
		/// AssociatedLevelOffset extends AssociatedLevel, so the plain level entry is placed ahead
		/// of it.
		/// </summary>
		public RevitCommon.IForgeTypeId AssociatedLevel
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:associatedLevel-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AssociatedLevelOffset
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:associatedLevelOffset-1.0.0");
			}
		}
		/// <summary>
		/// AutoJoinCondition and its Wall variant give two distinct ids, and the bare name comes
		/// first.
		/// </summary>
		public RevitCommon.IForgeTypeId AutoJoinCondition
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoJoinCondition-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AutoJoinConditionWall
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoJoinConditionWall-1.0.0");
			}
		}
		/// <summary>
		/// Twelve AutoMullion entries start here. Border1, Border2 and Interior each get Grid1,
		/// Grid2, Horiz and Vert, in that order, and the digits pass into the ids as written.
		/// </summary>
		public RevitCommon.IForgeTypeId AutoMullionBorder1Grid1
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoMullionBorder1Grid1-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AutoMullionBorder1Grid2
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoMullionBorder1Grid2-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AutoMullionBorder1Horiz
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoMullionBorder1Horiz-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AutoMullionBorder1Vert
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoMullionBorder1Vert-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AutoMullionBorder2Grid1
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoMullionBorder2Grid1-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AutoMullionBorder2Grid2
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoMullionBorder2Grid2-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AutoMullionBorder2Horiz
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoMullionBorder2Horiz-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AutoMullionBorder2Vert
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoMullionBorder2Vert-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AutoMullionInteriorGrid1
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoMullionInteriorGrid1-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AutoMullionInteriorGrid2
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoMullionInteriorGrid2-1.0.0");
			}
		}
		public RevitCommon.IForgeTypeId AutoMullionInteriorHoriz
		{
			get
			{
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoMullionInteriorHoriz-1.0.0");
			}
		}
		/// <summary>
		/// This is the last entry in the region. Its name, autoMullionInteriorVert once lowered,
		/// closes the alphabetical run.
		/// </summary>
		public RevitCommon.IForgeTypeId AutoMullionInteriorVert
		{
			get
			{
				// Like every getter here, this allocates on each call, so code that reads an id
				// inside a loop gets a new wrapper on every pass.
				return new ForgeTypeIdWrapper("autodesk.revit.parameter:autoMullionInteriorVert-1.0.0");
			}
		}
		#endregion
	}
}
