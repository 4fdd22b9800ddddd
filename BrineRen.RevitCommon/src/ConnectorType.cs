namespace BrineRen.RevitCommon
{
    /// <summary>
    /// The host's ConnectorType as add-in code sees it; members carry the host API's numbers,
    /// because the wrappers cast between the two.
    /// </summary>
    public enum ConnectorType
    {
        AllModes = 0,
        Curve = 1,
        End = 2,
        EndSurface = 3,
        AnyEnd = 4,
        Invalid = -1,
        Reference = 5,
        Logical = 6,
        Family = 7,
        Physical = 8,
        NodeReference = 9,
        MasterSurface = 10,
    }
}
