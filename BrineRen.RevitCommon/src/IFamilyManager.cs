namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FamilyManager; only the members callers use.
    /// </summary>
    public interface IFamilyManager
    {
    }
}
