// Stand-in for the Revit API (host program, not rebuilt): enums of views and schedules.
// Only the members the project (or this stand-in) names; BrineRen.RevitCommon carries the same numbers.
namespace Autodesk.Revit.DB
{
    public enum ViewType
    {
        ThreeD = 4,
        Schedule = 5,
        DrawingSheet = 6,
        DraftingView = 10,
    }

    public enum ViewFamily
    {
        ThreeDimensional = 1,
        Drafting = 2,
    }

    public enum ViewDetailLevel
    {
    }

    public enum ViewDiscipline
    {
    }

    public enum DisplayStyle
    {
    }

    public enum ViewDuplicateOption
    {
    }

    public enum TemporaryViewMode
    {
    }

    public enum PreviewFamilyVisibilityMode
    {
    }

    public enum ScheduleFieldType
    {
        Instance = 0,
        ElementType = 1,
        Count = 2,
        Formula = 4,
        Percentage = 5,
    }

    public enum ScheduleFieldDisplayType
    {
        Standard = 0,
        Totals = 1,
    }

    public enum ScheduleFilterType
    {
        Invalid = 0,
        HasParameter = 13,
    }

    public enum ScheduleSortOrder
    {
        Ascending = 0,
    }

    public enum ScheduleHeadingOrientation
    {
    }

    public enum ScheduleHorizontalAlignment
    {
    }

    public enum SectionType
    {
        Header = 0,
        Body = 1,
    }

    public enum CellType
    {
        Text = 0,
    }
}
