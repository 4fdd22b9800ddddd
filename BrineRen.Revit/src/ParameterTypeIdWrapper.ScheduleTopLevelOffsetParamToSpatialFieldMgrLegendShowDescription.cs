/*
 * Gives Revit parameter identifiers as `IForgeTypeId` objects, one read-only property per
 * parameter, in a partial class that implements `IParameterTypeId`. Each getter builds a new
 * `ForgeTypeIdWrapper` around a fixed identifier string. No fields or shared state are involved,
 * so reads need no order and have no effect on one another. The strings follow one pattern: the
 * `autodesk.revit.parameter` prefix, a colon, the camel-cased name, a hyphen and the version
 * `1.0.0`. The properties are listed in case-insensitive alphabetical order of that name.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using BrineRen.Revit;

namespace BrineRen.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// The expression-bodied getter runs `new` on every read, so the wrapper is never cached.
        /// Two reads of the same property give two distinct objects, and a reference comparison
        /// between them is false. Code that reads a property in a tight loop allocates once per
        /// pass, so a caller that needs the value repeatedly can read it once into a local.
        /// </summary>
        public IForgeTypeId ScheduleTopLevelOffsetParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleTopLevelOffsetParam-1.0.0"); }
        /// <summary>
        /// The property name is always the camel-cased part of the literal with its first letter
        /// upper-cased. Here `ScheduleTopLevelParam` maps to `scheduleTopLevelParam`. Keeping that
        /// mapping exact lets a maintainer find a property from its identifier string, or the
        /// reverse, by changing one letter's case.
        /// </summary>
        public IForgeTypeId ScheduleTopLevelParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleTopLevelParam-1.0.0"); }
        /// <summary>
        /// The literal is handed to the wrapper's constructor exactly as written. The compiler does
        /// not check it, so a misspelling here still compiles and only shows up wherever the
        /// identifier is later used.
        /// </summary>
        public IForgeTypeId ScheduleTypeForBrowser { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleTypeForBrowser-1.0.0"); }
        /// <summary>
        /// The four `SectionAttr` properties differ only in their trailing word. Each still builds
        /// its own wrapper from its own literal; none is built from another.
        /// </summary>
        public IForgeTypeId SectionAttrHeadTag { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sectionAttrHeadTag-1.0.0"); }
        public IForgeTypeId SectionAttrTailLength { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sectionAttrTailLength-1.0.0"); }
        public IForgeTypeId SectionAttrTailTag { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sectionAttrTailTag-1.0.0"); }
        public IForgeTypeId SectionAttrTailWidth { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sectionAttrTailWidth-1.0.0"); }
        public IForgeTypeId SectionBrokenDisplayStyle { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sectionBrokenDisplayStyle-1.0.0"); }
        /// <summary>
        /// `Imperial` and `Metric` are separate identifiers whose strings differ only in their last
        /// word. Picking between them is left to the caller, since nothing here looks at the
        /// document's units.
        /// </summary>
        public IForgeTypeId SectionCoarserScalePulldownImperial { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sectionCoarserScalePulldownImperial-1.0.0"); }
        public IForgeTypeId SectionCoarserScalePulldownMetric { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sectionCoarserScalePulldownMetric-1.0.0"); }
        public IForgeTypeId SectionParentViewName { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sectionParentViewName-1.0.0"); }
        public IForgeTypeId SectionShowInOneViewOnly { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sectionShowInOneViewOnly-1.0.0"); }
        /// <summary>
        /// The `Section` group ends here with the shortest name. It sorts after
        /// `SectionShowInOneViewOnly` because `Sh` comes before `Ta`.
        /// </summary>
        public IForgeTypeId SectionTag { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sectionTag-1.0.0"); }
        /// <summary>
        /// `SeekItemId` and `SelectionEditableOnly` sit between the `Section` and `Sheet` groups.
        /// By letters, `Sec` comes before `See`, which comes before `Sel`, which comes before
        /// `She`.
        /// </summary>
        public IForgeTypeId SeekItemId { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:seekItemId-1.0.0"); }
        public IForgeTypeId SelectionEditableOnly { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:selectionEditableOnly-1.0.0"); }
        /// <summary>
        /// The `Sheet` group runs through to `SheetWidth`. `SheetApprovedBy` comes before the
        /// eleven `SheetAssembly` properties because `Ap` sorts before `As`.
        /// </summary>
        public IForgeTypeId SheetApprovedBy { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetApprovedBy-1.0.0"); }
        /// <summary>
        /// The literal holds the same doubled word as the property name, so the name-to-literal
        /// rule still holds here. Changing one without the other would break that match.
        /// </summary>
        public IForgeTypeId SheetAssemblyAssemblyCode { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetAssemblyAssemblyCode-1.0.0"); }
        public IForgeTypeId SheetAssemblyAssemblyDescription { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetAssemblyAssemblyDescription-1.0.0"); }
        public IForgeTypeId SheetAssemblyCost { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetAssemblyCost-1.0.0"); }
        public IForgeTypeId SheetAssemblyDescription { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetAssemblyDescription-1.0.0"); }
        public IForgeTypeId SheetAssemblyKeynote { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetAssemblyKeynote-1.0.0"); }
        public IForgeTypeId SheetAssemblyManufacturer { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetAssemblyManufacturer-1.0.0"); }
        public IForgeTypeId SheetAssemblyModel { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetAssemblyModel-1.0.0"); }
        public IForgeTypeId SheetAssemblyName { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetAssemblyName-1.0.0"); }
        public IForgeTypeId SheetAssemblyTypeComments { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetAssemblyTypeComments-1.0.0"); }
        public IForgeTypeId SheetAssemblyTypeMark { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetAssemblyTypeMark-1.0.0"); }
        public IForgeTypeId SheetAssemblyUrl { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetAssemblyUrl-1.0.0"); }
        public IForgeTypeId SheetCheckedBy { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetCheckedBy-1.0.0"); }
        /// <summary>
        /// `SheetCurrentRevision` is a prefix of the next five names, so it sorts first. The other
        /// five follow by their suffixes: `Date`, `Description`, `Issued`, `IssuedBy` and
        /// `IssuedTo`.
        /// </summary>
        public IForgeTypeId SheetCurrentRevision { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetCurrentRevision-1.0.0"); }
        public IForgeTypeId SheetCurrentRevisionDate { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetCurrentRevisionDate-1.0.0"); }
        public IForgeTypeId SheetCurrentRevisionDescription { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetCurrentRevisionDescription-1.0.0"); }
        public IForgeTypeId SheetCurrentRevisionIssued { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetCurrentRevisionIssued-1.0.0"); }
        public IForgeTypeId SheetCurrentRevisionIssuedBy { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetCurrentRevisionIssuedBy-1.0.0"); }
        public IForgeTypeId SheetCurrentRevisionIssuedTo { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetCurrentRevisionIssuedTo-1.0.0"); }
        public IForgeTypeId SheetDate { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetDate-1.0.0"); }
        public IForgeTypeId SheetDesignedBy { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetDesignedBy-1.0.0"); }
        public IForgeTypeId SheetDrawnBy { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetDrawnBy-1.0.0"); }
        public IForgeTypeId SheetFilePath { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetFilePath-1.0.0"); }
        public IForgeTypeId SheetGuideGrid { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetGuideGrid-1.0.0"); }
        public IForgeTypeId SheetHeight { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetHeight-1.0.0"); }
        public IForgeTypeId SheetIssueDate { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetIssueDate-1.0.0"); }
        public IForgeTypeId SheetKeyNumber { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetKeyNumber-1.0.0"); }
        public IForgeTypeId SheetName { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetName-1.0.0"); }
        public IForgeTypeId SheetNumber { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetNumber-1.0.0"); }
        public IForgeTypeId SheetRevisionsOnSheet { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetRevisionsOnSheet-1.0.0"); }
        /// <summary>
        /// `SheetScale` sorts before `SheetScheduled` because `Sca` comes before `Sch`. The order
        /// is by letters, not by what the parameters mean.
        /// </summary>
        public IForgeTypeId SheetScale { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetScale-1.0.0"); }
        public IForgeTypeId SheetScheduled { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetScheduled-1.0.0"); }
        public IForgeTypeId SheetWidth { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetWidth-1.0.0"); }
        public IForgeTypeId ShowArrowheadToCutMark { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:showArrowheadToCutMark-1.0.0"); }
        public IForgeTypeId ShowIconParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:showIconParam-1.0.0"); }
        public IForgeTypeId ShowTitle { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:showTitle-1.0.0"); }
        public IForgeTypeId SketchGridSpacingParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sketchGridSpacingParam-1.0.0"); }
        public IForgeTypeId SketchPlaneParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:sketchPlaneParam-1.0.0"); }
        /// <summary>
        /// The `Slab`, `Slanted` and `Slope` groups follow one another because `Slab` comes before
        /// `Slan`, which comes before `Slo`. The seven `SlantedColumn` properties are ordered by
        /// their next word: `Base`, then `Geometry`, then `Top`, then `Type`.
        /// </summary>
        public IForgeTypeId SlabEdgeMaterialParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:slabEdgeMaterialParam-1.0.0"); }
        public IForgeTypeId SlabEdgeProfileParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:slabEdgeProfileParam-1.0.0"); }
        public IForgeTypeId SlantedColumnBaseCutStyle { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:slantedColumnBaseCutStyle-1.0.0"); }
        public IForgeTypeId SlantedColumnBaseExtension { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:slantedColumnBaseExtension-1.0.0"); }
        public IForgeTypeId SlantedColumnGeometryTreatmentBase { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:slantedColumnGeometryTreatmentBase-1.0.0"); }
        public IForgeTypeId SlantedColumnGeometryTreatmentTop { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:slantedColumnGeometryTreatmentTop-1.0.0"); }
        public IForgeTypeId SlantedColumnTopCutStyle { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:slantedColumnTopCutStyle-1.0.0"); }
        public IForgeTypeId SlantedColumnTopExtension { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:slantedColumnTopExtension-1.0.0"); }
        public IForgeTypeId SlantedColumnTypeParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:slantedColumnTypeParam-1.0.0"); }
        public IForgeTypeId SlopeArrowLevelEnd { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:slopeArrowLevelEnd-1.0.0"); }
        public IForgeTypeId SlopeArrowLevelStart { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:slopeArrowLevelStart-1.0.0"); }
        public IForgeTypeId SlopeEndHeight { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:slopeEndHeight-1.0.0"); }
        public IForgeTypeId SlopeStartHeight { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:slopeStartHeight-1.0.0"); }
        /// <summary>
        /// The `Space` group has forty properties, from here to `SpaceZoneName`. Like the rest,
        /// each returns a new wrapper around its own literal and does not depend on any other
        /// property.
        /// </summary>
        public IForgeTypeId SpaceAirChangesPerHour { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceAirChangesPerHour-1.0.0"); }
        public IForgeTypeId SpaceAirflowPerAreaParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceAirflowPerAreaParam-1.0.0"); }
        public IForgeTypeId SpaceArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceArea-1.0.0"); }
        public IForgeTypeId SpaceAreaPerPersonParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceAreaPerPersonParam-1.0.0"); }
        public IForgeTypeId SpaceAssocRoomName { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceAssocRoomName-1.0.0"); }
        public IForgeTypeId SpaceAssocRoomNumber { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceAssocRoomNumber-1.0.0"); }
        public IForgeTypeId SpaceCarpetingParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceCarpetingParam-1.0.0"); }
        /// <summary>
        /// The lower-case `n` inside the camel-cased part is kept as it stands, both in the literal
        /// and in the property name. The string passed on carries that exact casing, so altering it
        /// would hand a different string to the wrapper.
        /// </summary>
        public IForgeTypeId SpaceComposednameParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceComposednameParam-1.0.0"); }
        public IForgeTypeId SpaceConditionType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceConditionType-1.0.0"); }
        public IForgeTypeId SpaceCoolingSetPoint { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceCoolingSetPoint-1.0.0"); }
        public IForgeTypeId SpaceDehumidificationSetPoint { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceDehumidificationSetPoint-1.0.0"); }
        public IForgeTypeId SpaceElecEquipmentRadiantPercentageParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceElecEquipmentRadiantPercentageParam-1.0.0"); }
        public IForgeTypeId SpaceHeatingSetPoint { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceHeatingSetPoint-1.0.0"); }
        public IForgeTypeId SpaceHumidificationSetPoint { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceHumidificationSetPoint-1.0.0"); }
        public IForgeTypeId SpaceInfiltrationAirflow { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceInfiltrationAirflow-1.0.0"); }
        public IForgeTypeId SpaceInfiltrationAirflowPerArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceInfiltrationAirflowPerArea-1.0.0"); }
        public IForgeTypeId SpaceInfiltrationParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceInfiltrationParam-1.0.0"); }
        public IForgeTypeId SpaceIsOccupiable { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceIsOccupiable-1.0.0"); }
        public IForgeTypeId SpaceIsPlenum { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceIsPlenum-1.0.0"); }
        public IForgeTypeId SpaceLightingLoadParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceLightingLoadParam-1.0.0"); }
        /// <summary>
        /// `SpaceLightingLoadParam` comes before `SpaceLightingLoadPerAreaParam` because `Pa` comes
        /// before `Pe`. The same rule puts `SpacePowerLoadParam` before
        /// `SpacePowerLoadPerAreaParam` further down.
        /// </summary>
        public IForgeTypeId SpaceLightingLoadPerAreaParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceLightingLoadPerAreaParam-1.0.0"); }
        public IForgeTypeId SpaceLightingScheduleParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceLightingScheduleParam-1.0.0"); }
        public IForgeTypeId SpaceNameParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceNameParam-1.0.0"); }
        public IForgeTypeId SpaceNumberOfPeople { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceNumberOfPeople-1.0.0"); }
        /// <summary>
        /// `SpaceNumberOfPeople` comes before `SpaceNumberParam` because `O` comes before `P`,
        /// without regard to case.
        /// </summary>
        public IForgeTypeId SpaceNumberParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceNumberParam-1.0.0"); }
        public IForgeTypeId SpaceOccupancyScheduleParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceOccupancyScheduleParam-1.0.0"); }
        public IForgeTypeId SpaceOutdoorAirflow { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceOutdoorAirflow-1.0.0"); }
        public IForgeTypeId SpaceOutdoorAirflowPerArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceOutdoorAirflowPerArea-1.0.0"); }
        public IForgeTypeId SpaceOutdoorAirflowPerPerson { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceOutdoorAirflowPerPerson-1.0.0"); }
        public IForgeTypeId SpacePeopleActivityLevelParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacePeopleActivityLevelParam-1.0.0"); }
        public IForgeTypeId SpacePeopleLatentHeatGainPerPersonParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacePeopleLatentHeatGainPerPersonParam-1.0.0"); }
        public IForgeTypeId SpacePeopleLoadParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacePeopleLoadParam-1.0.0"); }
        public IForgeTypeId SpacePeopleSensibleHeatGainPerPersonParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacePeopleSensibleHeatGainPerPersonParam-1.0.0"); }
        public IForgeTypeId SpacePowerLoadParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacePowerLoadParam-1.0.0"); }
        public IForgeTypeId SpacePowerLoadPerAreaParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacePowerLoadPerAreaParam-1.0.0"); }
        public IForgeTypeId SpacePowerScheduleParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacePowerScheduleParam-1.0.0"); }
        public IForgeTypeId SpaceReferenceLevelParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceReferenceLevelParam-1.0.0"); }
        public IForgeTypeId SpaceTypeGbxml { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceTypeGbxml-1.0.0"); }
        public IForgeTypeId SpaceVolume { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceVolume-1.0.0"); }
        public IForgeTypeId SpaceZoneName { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceZoneName-1.0.0"); }
        /// <summary>
        /// Apart from `SpacingAppend`, the `Spacing` properties form four families:
        /// `Justification`, `Layout`, `Length` and `NumDivisions`. Each family has a plain name
        /// plus six variants, giving seven properties each and twenty-nine with `SpacingAppend`.
        /// </summary>
        public IForgeTypeId SpacingAppend { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingAppend-1.0.0"); }
        public IForgeTypeId SpacingJustification { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingJustification-1.0.0"); }
        public IForgeTypeId SpacingJustificationHoriz { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingJustificationHoriz-1.0.0"); }
        /// <summary>
        /// The six variant suffixes are `Horiz`, `n1`, `n2`, `U`, `V` and `Vert`, and they recur in
        /// the same order in every `Spacing` family. The `n` stays lower-case in both the literal
        /// and the name.
        /// </summary>
        public IForgeTypeId SpacingJustificationn1 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingJustificationn1-1.0.0"); }
        public IForgeTypeId SpacingJustificationn2 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingJustificationn2-1.0.0"); }
        /// <summary>
        /// This ordering shows the sort ignores case. `Horiz`, `n1` and `n2` come before `U`, `V`
        /// and `Vert`. A case-sensitive ordinal sort would put `U` and `V` ahead of `n1`, because
        /// upper-case letters have lower code points.
        /// </summary>
        public IForgeTypeId SpacingJustificationU { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingJustificationU-1.0.0"); }
        public IForgeTypeId SpacingJustificationV { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingJustificationV-1.0.0"); }
        public IForgeTypeId SpacingJustificationVert { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingJustificationVert-1.0.0"); }
        public IForgeTypeId SpacingLayout { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLayout-1.0.0"); }
        public IForgeTypeId SpacingLayoutHoriz { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLayoutHoriz-1.0.0"); }
        public IForgeTypeId SpacingLayoutn1 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLayoutn1-1.0.0"); }
        public IForgeTypeId SpacingLayoutn2 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLayoutn2-1.0.0"); }
        public IForgeTypeId SpacingLayoutU { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLayoutU-1.0.0"); }
        public IForgeTypeId SpacingLayoutV { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLayoutV-1.0.0"); }
        public IForgeTypeId SpacingLayoutVert { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLayoutVert-1.0.0"); }
        /// <summary>
        /// `Length` follows `Layout` because `Lay` comes before `Len`. Its seven variants repeat
        /// the suffix order used by the `Justification` and `Layout` families above.
        /// </summary>
        public IForgeTypeId SpacingLength { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLength-1.0.0"); }
        public IForgeTypeId SpacingLengthHoriz { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLengthHoriz-1.0.0"); }
        public IForgeTypeId SpacingLengthn1 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLengthn1-1.0.0"); }
        public IForgeTypeId SpacingLengthn2 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLengthn2-1.0.0"); }
        public IForgeTypeId SpacingLengthU { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLengthU-1.0.0"); }
        public IForgeTypeId SpacingLengthV { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLengthV-1.0.0"); }
        public IForgeTypeId SpacingLengthVert { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLengthVert-1.0.0"); }
        public IForgeTypeId SpacingNumDivisions { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingNumDivisions-1.0.0"); }
        public IForgeTypeId SpacingNumDivisionsHoriz { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingNumDivisionsHoriz-1.0.0"); }
        public IForgeTypeId SpacingNumDivisionsn1 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingNumDivisionsn1-1.0.0"); }
        public IForgeTypeId SpacingNumDivisionsn2 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingNumDivisionsn2-1.0.0"); }
        public IForgeTypeId SpacingNumDivisionsU { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingNumDivisionsU-1.0.0"); }
        public IForgeTypeId SpacingNumDivisionsV { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingNumDivisionsV-1.0.0"); }
        public IForgeTypeId SpacingNumDivisionsVert { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingNumDivisionsVert-1.0.0"); }
        /// <summary>
        /// The `SpanDir` group has one `Inst` property and four `Sym` properties. The `Sym` ones
        /// are ordered by side: `Bottom`, `Left`, `Right`, `Top`. The group sits after `Spacing`
        /// because `Spac` comes before `Span`.
        /// </summary>
        public IForgeTypeId SpanDirInstParamAngle { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spanDirInstParamAngle-1.0.0"); }
        public IForgeTypeId SpanDirSymParamBottom { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spanDirSymParamBottom-1.0.0"); }
        public IForgeTypeId SpanDirSymParamLeft { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spanDirSymParamLeft-1.0.0"); }
        public IForgeTypeId SpanDirSymParamRight { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spanDirSymParamRight-1.0.0"); }
        public IForgeTypeId SpanDirSymParamTop { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spanDirSymParamTop-1.0.0"); }
        /// <summary>
        /// The `SpatialFieldMgr` group closes the list because `Span` comes before `Spat`. Its six
        /// properties follow the same getter pattern and version suffix as every other property
        /// here.
        /// </summary>
        public IForgeTypeId SpatialFieldMgrCurrentName { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spatialFieldMgrCurrentName-1.0.0"); }
        public IForgeTypeId SpatialFieldMgrDescription { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spatialFieldMgrDescription-1.0.0"); }
        public IForgeTypeId SpatialFieldMgrLegendHeight { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spatialFieldMgrLegendHeight-1.0.0"); }
        /// <summary>
        /// `SpatialFieldMgrLegendHeight` comes before `SpatialFieldMgrLegendHorOriginGap` because
        /// `He` comes before `Ho`. The two `LegendShow` properties follow, with `ConfigName` before
        /// `Description`.
        /// </summary>
        public IForgeTypeId SpatialFieldMgrLegendHorOriginGap { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spatialFieldMgrLegendHorOriginGap-1.0.0"); }
        public IForgeTypeId SpatialFieldMgrLegendShowConfigName { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spatialFieldMgrLegendShowConfigName-1.0.0"); }
        /// <summary>
        /// This last property, together with `ScheduleTopLevelOffsetParam` at the top, gives the
        /// first and last names in the file's name. A new identifier that sorts outside that range
        /// no longer matches what the file name describes.
        /// </summary>
        public IForgeTypeId SpatialFieldMgrLegendShowDescription { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:spatialFieldMgrLegendShowDescription-1.0.0"); }

    }
}
