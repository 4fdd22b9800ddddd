namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FamilyType; only the members callers use.
    /// </summary>
    public interface IFamilyType
    {
    }
}
