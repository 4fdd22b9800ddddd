// Stand-in for the Revit API (host program, not rebuilt): enums of views and schedules.
// Only the members the project (or this stand-in) names; BrineRen.RevitCommon carries the same numbers.
namespace Autodesk.Revit.DB
{
    public enum ViewType
    {
        Undefined = 0,
        FloorPlan = 1,
        CeilingPlan = 2,
        Elevation = 3,
        ThreeD = 4,
        Schedule = 5,
        DrawingSheet = 6,
        ProjectBrowser = 7,
        DraftingView = 10,
        Legend = 11,
        Section = 117,
    }

    public enum ViewFamily
    {
        Invalid = 0,
        ThreeDimensional = 1,
        Drafting = 2,
        Schedule = 3,
        Sheet = 4,
    }

    public enum ViewDetailLevel
    {
        Undefined = 0,
        Coarse = 1,
        Medium = 2,
        Fine = 3,
    }

    public enum ViewDiscipline
    {
        Architectural = 1,
        Structural = 2,
        Mechanical = 4,
        Electrical = 8,
        Plumbing = 16,
        Coordination = 4095,
    }

    public enum DisplayStyle
    {
        Undefined = 0,
        Wireframe = 1,
        HLR = 2,
        Shading = 3,
        ShadingWithEdges = 4,
        Rendering = 5,
        Realistic = 6,
        FlatColors = 7,
        RealisticWithEdges = 8,
        AsIs = -1,
    }

    public enum ViewDuplicateOption
    {
        Duplicate = 0,
        AsDependent = 1,
        WithDetailing = 2,
    }

    public enum TemporaryViewMode
    {
        TemporaryHideIsolate = 0,
        RevealHiddenElements = 1,
        RevealConstraints = 2,
        PreviewFamilyVisibility = 3,
        WorksharingDisplay = 4,
        TemporaryViewProperties = 5,
    }

    public enum PreviewFamilyVisibilityMode
    {
        Off = 0,
        On = 1,
        Uncut = 2,
    }

    public enum ScheduleFieldType
    {
        Instance = 0,
        ElementType = 1,
        Count = 2,
        ViewBased = 3,
        Formula = 4,
        Percentage = 5,
    }

    public enum ScheduleFieldDisplayType
    {
        Standard = 0,
        Totals = 1,
        MinMax = 2,
        Max = 3,
        Min = 4,
    }

    public enum ScheduleFilterType
    {
        Invalid = 0,
        Equal = 1,
        NotEqual = 2,
        GreaterThan = 3,
        GreaterThanOrEqual = 4,
        LessThan = 5,
        LessThanOrEqual = 6,
        Contains = 7,
        NotContains = 8,
        BeginsWith = 9,
        NotBeginsWith = 10,
        EndsWith = 11,
        NotEndsWith = 12,
        HasParameter = 13,
        HasValue = 14,
        HasNoValue = 15,
    }

    public enum ScheduleSortOrder
    {
        Ascending = 0,
        Descending = 1,
    }

    public enum ScheduleHeadingOrientation
    {
        Horizontal = 0,
        Vertical = 1,
    }

    public enum ScheduleHorizontalAlignment
    {
        Left = 0,
        Center = 1,
        Right = 2,
    }

    public enum SectionType
    {
        None = -1,
        Header = 0,
        Body = 1,
        Summary = 2,
        Footer = 3,
    }

    public enum CellType
    {
        Text = 0,
        Parameter = 1,
        ParameterText = 2,
        CalculatedValue = 3,
        CombinedParameter = 4,
        Inherited = 5,
    }
}
