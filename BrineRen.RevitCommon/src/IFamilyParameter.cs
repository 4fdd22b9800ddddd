namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FamilyParameter; only the members callers use.
    /// </summary>
    public interface IFamilyParameter
    {
        IDefinition Definition { get; }
    }
}
