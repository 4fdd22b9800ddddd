namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral copy of the host's ConnectorType; only the members callers name, numbered as the host API stand-in numbers them, since wrappers cast between the two.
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
