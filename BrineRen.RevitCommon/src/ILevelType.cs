namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's LevelType; only the members callers use.
    /// </summary>
    public interface ILevelType : ILineAndTextAttrSymbol
    {
    }
}
