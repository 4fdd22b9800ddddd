namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FamilyLoadOptions; only the members callers use.
    /// </summary>
    public interface IFamilyLoadOptions
    {
    }
}
