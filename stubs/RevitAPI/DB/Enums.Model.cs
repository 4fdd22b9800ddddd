// Stand-in for the Revit API (host program, not rebuilt): enums of the document model.
// Only the members the project (or this stand-in) names; BrineRen.RevitCommon carries the same numbers.
namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory
    {
        INVALID = -1,
        OST_AnalyticalMember = -2009662,
        OST_ImageType = -2000561,
        OST_PlanRegion = -2000191,
        OST_Ramps = -2000180,
        OST_RasterImages = -2000560,
        OST_Rebar = -2009000,
        OST_StructuralFoundation = -2001300,
    }

    public enum BuiltInParameter
    {
        INVALID = -1,
        ELEM_FAMILY_NAME_PARAM = -1002002,
        ALL_MODEL_FAMILY_NAME = -1002001,
        ALL_MODEL_TYPE_NAME = -1002000,
        ISOTROPIC_E = -1001311,
        ISOTROPIC_G = -1001312,
        ISOTROPIC_PR = -1001313,
        ISOTROPIC_TE = -1001314,
        PHY_MATERIAL_PARAM_CONCRETE_COMPRESSION = -1001334,
        PHY_MATERIAL_PARAM_LIGHTWEIGHT = -1001338,
        STRUCTURAL_ASSET_DENSITY = -1001351,
        STRUCTURAL_ASSET_ULTIMATE_STRENGTH = -1001354,
        STRUCTURAL_ASSET_YIELD_STRENGTH = -1001355,
    }

    public enum BuiltInParameterGroup
    {
        INVALID = -1,
    }

    public enum ParameterType
    {
        Invalid = 0,
        Text = 1,
        Integer = 2,
        URL = 8,
        Material = 9,
        YesNo = 10,
        MultilineText = 11,
        FamilyType = 12,
        Image = 13,
    }

    /// <summary>
    /// Revit's Past (1), Future (5) and Temporary (6) are left out, which is why the numbering has
    /// gaps.
    /// </summary>
    public enum ElementOnPhaseStatus
    {
        None = 0,
        Existing = 2,
        Demolished = 3,
        New = 4,
    }

    public enum CategoryType
    {
        Model = 1,
    }

    public enum TransactionStatus
    {
        Uninitialized = 0,
        Started = 1,
        RolledBack = 2,
        Committed = 3,
        Pending = 4,
    }

    public enum FamilySource
    {
        Project = 1,
    }

    public enum WorksetKind
    {
    }

    public enum SimpleWorksetConfiguration
    {
    }

    public enum DetachFromCentralOption
    {
    }

    public enum GraphicsStyleType
    {
    }

    public enum CurveElementType
    {
        ModelCurve = 1,
    }

    public enum ImageTypeSource
    {
    }

    public enum AttachmentType
    {
    }

    public enum PathType
    {
    }

    public enum RevisionNumbering
    {
    }

    public enum ArrayAnchorMember
    {
    }

    public enum CoordinatePlaneVisibility
    {
    }
}
