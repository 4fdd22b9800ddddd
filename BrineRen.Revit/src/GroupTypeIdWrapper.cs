/*
 * Exposes a fixed catalogue of Revit parameter-group identifiers through the IGroupTypeId
 * interface, with one read-only property per group. Each getter builds a new ForgeTypeIdWrapper
 * from a hard-coded typeid string. There are no fields, cache or shared state, so properties can
 * be read in any order, on any instance, any number of times. The strings use two prefixes,
 * autodesk.parameter.group and autodesk.revit.group, followed by a colon, a camel-case name and a
 * version suffix. Callers receive only IForgeTypeId values and never handle the Revit identifier
 * type directly.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

// ReSharper disable once CheckNamespace
namespace BrineRen.Revit
{
    /// <summary>
    /// Wrapper for Revit's GroupTypeId
    /// </summary>
    public class GroupTypeIdWrapper : IGroupTypeId
    {
        /// <summary>
        /// Properties appear in alphabetical order of property name, ignoring case, and each must
        /// keep the exact member name declared by IGroupTypeId. This entry uses the
        /// autodesk.parameter.group prefix, but the class mixes that prefix with
        /// autodesk.revit.group, so copy the full string when adding or editing an entry instead of
        /// assuming one prefix.
        /// </summary>
        public IForgeTypeId AdskModelProperties {
			get {
				// A new wrapper is constructed on every read, so two reads of the same property
				// return two distinct objects; do not rely on reference equality between them.
				return new ForgeTypeIdWrapper("autodesk.parameter.group:adskModelProperties-1.0.0");
			}
		}
		/// <summary>
		/// First entry with the autodesk.revit.group prefix. The text after the colon keeps the
		/// camel case of the property name, and -1.0.0 is the version part of the typeid, which
		/// belongs to the identifier itself.
		/// </summary>
		public IForgeTypeId AlternateUnits {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:alternateUnits-1.0.0");
			}
		}
		public IForgeTypeId AnalysisResults {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:analysisResults-1.0.0");
			}
		}
		/// <summary>
		/// AnalyticalAlignment and AnalyticalModel use parameter.group, while AnalyticalProperties
		/// further down uses revit.group, so the prefix cannot be inferred from a shared name stem.
		/// </summary>
		public IForgeTypeId AnalyticalAlignment {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:analyticalAlignment-1.0.0");
			}
		}
		public IForgeTypeId AnalyticalModel {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:analyticalModel-1.0.0");
			}
		}
		public IForgeTypeId AnalyticalProperties {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:analyticalProperties-1.0.0");
			}
		}
		public IForgeTypeId Area {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:area-1.0.0");
			}
		}
		/// <summary>
		/// Both ConceptualEnergyData entries use revit.group; the longer name is a separate group
		/// with its own string, not a sub-key of the shorter one.
		/// </summary>
		public IForgeTypeId ConceptualEnergyData {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:conceptualEnergyData-1.0.0");
			}
		}
		public IForgeTypeId ConceptualEnergyDataBuildingServices {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:conceptualEnergyDataBuildingServices-1.0.0");
			}
		}
		/// <summary>
		/// Constraints and Construction sit next to each other alphabetically but are unrelated
		/// groups; both use the parameter.group prefix.
		/// </summary>
		public IForgeTypeId Constraints {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:constraints-1.0.0");
			}
		}
		public IForgeTypeId Construction {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:construction-1.0.0");
			}
		}
		/// <summary>
		/// The lowercase r in Continuousrail copies the identifier text, so the property name
		/// follows the string rather than normal word casing and must stay that way to match the
		/// interface member.
		/// </summary>
		public IForgeTypeId ContinuousrailBeginBottomExtension {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:continuousrailBeginBottomExtension-1.0.0");
			}
		}
		public IForgeTypeId ContinuousrailEndTopExtension {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:continuousrailEndTopExtension-1.0.0");
			}
		}
		public IForgeTypeId CouplerArray {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:couplerArray-1.0.0");
			}
		}
		/// <summary>
		/// CurtainGrid has six variants, Horiz, n1, n2, U, V and Vert, each with its own
		/// identifier. All seven curtain-grid strings use the revit.group prefix.
		/// </summary>
		public IForgeTypeId CurtainGrid {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:curtainGrid-1.0.0");
			}
		}
		public IForgeTypeId CurtainGridHoriz {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:curtainGridHoriz-1.0.0");
			}
		}
		/// <summary>
		/// The n1 and n2 suffixes are copied unchanged from the identifier names, and the same
		/// pattern recurs in CurtainMullion and Profile below.
		/// </summary>
		public IForgeTypeId CurtainGridn1 {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:curtainGridn1-1.0.0");
			}
		}
		public IForgeTypeId CurtainGridn2 {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:curtainGridn2-1.0.0");
			}
		}
		public IForgeTypeId CurtainGridU {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:curtainGridU-1.0.0");
			}
		}
		public IForgeTypeId CurtainGridV {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:curtainGridV-1.0.0");
			}
		}
		public IForgeTypeId CurtainGridVert {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:curtainGridVert-1.0.0");
			}
		}
		/// <summary>
		/// All four CurtainMullion entries use revit.group and mirror the Horiz, n1, n2 and Vert
		/// variants of CurtainGrid, but without U or V forms.
		/// </summary>
		public IForgeTypeId CurtainMullionHoriz {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:curtainMullionHoriz-1.0.0");
			}
		}
		public IForgeTypeId CurtainMullionn1 {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:curtainMullionn1-1.0.0");
			}
		}
		public IForgeTypeId CurtainMullionn2 {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:curtainMullionn2-1.0.0");
			}
		}
		public IForgeTypeId CurtainMullionVert {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:curtainMullionVert-1.0.0");
			}
		}
		/// <summary>
		/// Short names map to lowercase identifiers, for example Data to data. Data uses
		/// parameter.group, while Display on the next entry uses revit.group.
		/// </summary>
		public IForgeTypeId Data {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:data-1.0.0");
			}
		}
		public IForgeTypeId Display {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:display-1.0.0");
			}
		}
		public IForgeTypeId DivisionGeometry {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:divisionGeometry-1.0.0");
			}
		}
		/// <summary>
		/// All six Electrical entries, from Electrical through ElectricalLoads, use the
		/// autodesk.parameter.group prefix.
		/// </summary>
		public IForgeTypeId Electrical {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:electrical-1.0.0");
			}
		}
		public IForgeTypeId ElectricalAnalysis {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:electricalAnalysis-1.0.0");
			}
		}
		public IForgeTypeId ElectricalCircuiting {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:electricalCircuiting-1.0.0");
			}
		}
		public IForgeTypeId ElectricalEngineering {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:electricalEngineering-1.0.0");
			}
		}
		public IForgeTypeId ElectricalLighting {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:electricalLighting-1.0.0");
			}
		}
		public IForgeTypeId ElectricalLoads {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:electricalLoads-1.0.0");
			}
		}
		/// <summary>
		/// EnergyAnalysis itself uses parameter.group, but each of the seven EnergyAnalysis
		/// variants that follow uses revit.group.
		/// </summary>
		public IForgeTypeId EnergyAnalysis {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:energyAnalysis-1.0.0");
			}
		}
		public IForgeTypeId EnergyAnalysisAdvanced {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:energyAnalysisAdvanced-1.0.0");
			}
		}
		public IForgeTypeId EnergyAnalysisBldgConsMtlThermalProps {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:energyAnalysisBldgConsMtlThermalProps-1.0.0");
			}
		}
		public IForgeTypeId EnergyAnalysisBuildingData {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:energyAnalysisBuildingData-1.0.0");
			}
		}
		public IForgeTypeId EnergyAnalysisConceptualModel {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:energyAnalysisConceptualModel-1.0.0");
			}
		}
		public IForgeTypeId EnergyAnalysisDetailedAndConceptualModels {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:energyAnalysisDetailedAndConceptualModels-1.0.0");
			}
		}
		public IForgeTypeId EnergyAnalysisDetailedModel {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:energyAnalysisDetailedModel-1.0.0");
			}
		}
		public IForgeTypeId EnergyAnalysisRoomSpaceData {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:energyAnalysisRoomSpaceData-1.0.0");
			}
		}
		/// <summary>
		/// FabricationProductData, Fitting and Flexible use revit.group, while FireProtection and
		/// Forces use parameter.group, even though the five sit next to each other alphabetically.
		/// </summary>
		public IForgeTypeId FabricationProductData {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:fabricationProductData-1.0.0");
			}
		}
		public IForgeTypeId FireProtection {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:fireProtection-1.0.0");
			}
		}
		public IForgeTypeId Fitting {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:fitting-1.0.0");
			}
		}
		public IForgeTypeId Flexible {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:flexible-1.0.0");
			}
		}
		public IForgeTypeId Forces {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:forces-1.0.0");
			}
		}
		public IForgeTypeId General {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:general-1.0.0");
			}
		}
		public IForgeTypeId GeoLocation {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:geoLocation-1.0.0");
			}
		}
		/// <summary>
		/// The property is named Geometry but returns the identifier whose name is dimensions. Any
		/// code that maps property names to identifier names must treat this entry as an exception.
		/// </summary>
		public IForgeTypeId Geometry {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:dimensions-1.0.0");
			}
		}
		public IForgeTypeId GeometryPositioning {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:geometryPositioning-1.0.0");
			}
		}
		public IForgeTypeId Graphics {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:graphics-1.0.0");
			}
		}
		public IForgeTypeId GreenBuilding {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:greenBuilding-1.0.0");
			}
		}
		public IForgeTypeId IdentityData {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:identityData-1.0.0");
			}
		}
		/// <summary>
		/// Spelled Ifc to follow the camel-case identifier name ifc.
		/// </summary>
		public IForgeTypeId Ifc {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:ifc-1.0.0");
			}
		}
		/// <summary>
		/// Insulation, Length and Lining use revit.group, while LifeSafety and LightPhotometrics
		/// between them use parameter.group.
		/// </summary>
		public IForgeTypeId Insulation {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:insulation-1.0.0");
			}
		}
		public IForgeTypeId Length {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:length-1.0.0");
			}
		}
		public IForgeTypeId LifeSafety {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:lifeSafety-1.0.0");
			}
		}
		public IForgeTypeId LightPhotometrics {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:lightPhotometrics-1.0.0");
			}
		}
		public IForgeTypeId Lining {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:lining-1.0.0");
			}
		}
		public IForgeTypeId Materials {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:materials-1.0.0");
			}
		}
		/// <summary>
		/// All three Mechanical entries use the parameter.group prefix.
		/// </summary>
		public IForgeTypeId Mechanical {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:mechanical-1.0.0");
			}
		}
		public IForgeTypeId MechanicalAirflow {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:mechanicalAirflow-1.0.0");
			}
		}
		public IForgeTypeId MechanicalLoads {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:mechanicalLoads-1.0.0");
			}
		}
		public IForgeTypeId Moments {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:moments-1.0.0");
			}
		}
		public IForgeTypeId Nodes {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:nodes-1.0.0");
			}
		}
		public IForgeTypeId OverallLegend {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:overallLegend-1.0.0");
			}
		}
		/// <summary>
		/// Pattern and PatternApplication are separate revit.group identifiers; Phasing and
		/// Plumbing after them switch back to parameter.group.
		/// </summary>
		public IForgeTypeId Pattern {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:pattern-1.0.0");
			}
		}
		public IForgeTypeId PatternApplication {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:patternApplication-1.0.0");
			}
		}
		public IForgeTypeId Phasing {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:phasing-1.0.0");
			}
		}
		public IForgeTypeId Plumbing {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:plumbing-1.0.0");
			}
		}
		/// <summary>
		/// PrimaryEnd and SecondaryEnd use parameter.group, while PrimaryUnits, like
		/// AlternateUnits, uses revit.group.
		/// </summary>
		public IForgeTypeId PrimaryEnd {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:primaryEnd-1.0.0");
			}
		}
		public IForgeTypeId PrimaryUnits {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:primaryUnits-1.0.0");
			}
		}
		public IForgeTypeId Profile {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:profile-1.0.0");
			}
		}
		public IForgeTypeId Profilen1 {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:profilen1-1.0.0");
			}
		}
		public IForgeTypeId Profilen2 {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:profilen2-1.0.0");
			}
		}
		/// <summary>
		/// All nine RailingSystem entries use revit.group. Family, SecondaryFamily and Segment
		/// appear as parts of the identifier names, not as separate keys.
		/// </summary>
		public IForgeTypeId RailingSystemFamilyHandrails {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:railingSystemFamilyHandrails-1.0.0");
			}
		}
		public IForgeTypeId RailingSystemFamilySegmentPattern {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:railingSystemFamilySegmentPattern-1.0.0");
			}
		}
		public IForgeTypeId RailingSystemFamilyTopRail {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:railingSystemFamilyTopRail-1.0.0");
			}
		}
		public IForgeTypeId RailingSystemSecondaryFamilyHandrails {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:railingSystemSecondaryFamilyHandrails-1.0.0");
			}
		}
		public IForgeTypeId RailingSystemSegmentPatternRemainder {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:railingSystemSegmentPatternRemainder-1.0.0");
			}
		}
		public IForgeTypeId RailingSystemSegmentPatternRepeat {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:railingSystemSegmentPatternRepeat-1.0.0");
			}
		}
		public IForgeTypeId RailingSystemSegmentPosts {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:railingSystemSegmentPosts-1.0.0");
			}
		}
		public IForgeTypeId RailingSystemSegmentUGrid {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:railingSystemSegmentUGrid-1.0.0");
			}
		}
		public IForgeTypeId RailingSystemSegmentVGrid {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:railingSystemSegmentVGrid-1.0.0");
			}
		}
		/// <summary>
		/// RebarArray and RebarSystemLayers use parameter.group, while Reference, RotationAbout and
		/// RouteAnalysis use revit.group.
		/// </summary>
		public IForgeTypeId RebarArray {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:rebarArray-1.0.0");
			}
		}
		public IForgeTypeId RebarSystemLayers {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:rebarSystemLayers-1.0.0");
			}
		}
		public IForgeTypeId Reference {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:reference-1.0.0");
			}
		}
		public IForgeTypeId ReleasesMemberForces {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:releasesMemberForces-1.0.0");
			}
		}
		public IForgeTypeId RotationAbout {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:rotationAbout-1.0.0");
			}
		}
		public IForgeTypeId RouteAnalysis {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:routeAnalysis-1.0.0");
			}
		}
		public IForgeTypeId SecondaryEnd {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:secondaryEnd-1.0.0");
			}
		}
		public IForgeTypeId SegmentsFittings {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:segmentsFittings-1.0.0");
			}
		}
		public IForgeTypeId SlabShapeEdit {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:slabShapeEdit-1.0.0");
			}
		}
		public IForgeTypeId SplitProfileDimensions {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:splitProfileDimensions-1.0.0");
			}
		}
		/// <summary>
		/// Both Stair and Stairs spellings appear, each copied from its identifier, and all eight
		/// stair entries use revit.group.
		/// </summary>
		public IForgeTypeId StairRisers {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:stairRisers-1.0.0");
			}
		}
		public IForgeTypeId StairsCalculatorRules {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:stairsCalculatorRules-1.0.0");
			}
		}
		public IForgeTypeId StairsOpenEndConnection {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:stairsOpenEndConnection-1.0.0");
			}
		}
		public IForgeTypeId StairsSupports {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:stairsSupports-1.0.0");
			}
		}
		public IForgeTypeId StairsTreadsRisers {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:stairsTreadsRisers-1.0.0");
			}
		}
		public IForgeTypeId StairStringers {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:stairStringers-1.0.0");
			}
		}
		public IForgeTypeId StairsWinders {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:stairsWinders-1.0.0");
			}
		}
		public IForgeTypeId StairTreads {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:stairTreads-1.0.0");
			}
		}
		/// <summary>
		/// Three Structural entries use parameter.group, but StructuralSectionGeometry uses
		/// revit.group even though StructuralSectionDimensions beside it does not.
		/// </summary>
		public IForgeTypeId Structural {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:structural-1.0.0");
			}
		}
		public IForgeTypeId StructuralAnalysis {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:structuralAnalysis-1.0.0");
			}
		}
		public IForgeTypeId StructuralSectionDimensions {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:structuralSectionDimensions-1.0.0");
			}
		}
		public IForgeTypeId StructuralSectionGeometry {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:structuralSectionGeometry-1.0.0");
			}
		}
		public IForgeTypeId Support {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:support-1.0.0");
			}
		}
		/// <summary>
		/// The casing of SystemtypeRisedrop copies the identifier systemtypeRisedrop exactly.
		/// </summary>
		public IForgeTypeId SystemtypeRisedrop {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:systemtypeRisedrop-1.0.0");
			}
		}
		public IForgeTypeId Termination {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:termination-1.0.0");
			}
		}
		/// <summary>
		/// Text and Title use parameter.group, while Termination before them uses revit.group.
		/// </summary>
		public IForgeTypeId Text {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:text-1.0.0");
			}
		}
		public IForgeTypeId Title {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:title-1.0.0");
			}
		}
		/// <summary>
		/// This is the only entry in the class whose suffix is -1.0.1 instead of -1.0.0. The
		/// version is part of the typeid, so changing it would make the wrapper hold a different
		/// identifier.
		/// </summary>
		public IForgeTypeId ToposolidSubdivision {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:toposolidSubdivision-1.0.1");
			}
		}
		public IForgeTypeId TranslationIn {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:translationIn-1.0.0");
			}
		}
		/// <summary>
		/// All four TrussFamily entries use revit.group, with BottomChord, DiagWeb, TopChord and
		/// VertWeb copied from the identifier names.
		/// </summary>
		public IForgeTypeId TrussFamilyBottomChord {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:trussFamilyBottomChord-1.0.0");
			}
		}
		public IForgeTypeId TrussFamilyDiagWeb {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:trussFamilyDiagWeb-1.0.0");
			}
		}
		public IForgeTypeId TrussFamilyTopChord {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:trussFamilyTopChord-1.0.0");
			}
		}
		public IForgeTypeId TrussFamilyVertWeb {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:trussFamilyVertWeb-1.0.0");
			}
		}
		public IForgeTypeId Underlay {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:underlay-1.0.0");
			}
		}
		/// <summary>
		/// ViewCamera and ViewExtents use revit.group, while Visibility uses parameter.group.
		/// </summary>
		public IForgeTypeId ViewCamera {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:viewCamera-1.0.0");
			}
		}
		public IForgeTypeId ViewExtents {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:viewExtents-1.0.0");
			}
		}
		public IForgeTypeId Visibility {
			get {
				return new ForgeTypeIdWrapper("autodesk.parameter.group:visibility-1.0.0");
			}
		}
		/// <summary>
		/// The last entry in the alphabetical order uses revit.group; new groups should be inserted
		/// at their alphabetical position.
		/// </summary>
		public IForgeTypeId WallCrossSectionDefinition {
			get {
				return new ForgeTypeIdWrapper("autodesk.revit.group:wallCrossSectionDefinition-1.0.0");
			}
		}
    }
}
