namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Parameter; only the members callers use.
    /// </summary>
    public interface IParameter
    {
        IDefinition Definition { get; }
        string AsString();
        string AsValueString();
        int AsInteger();
        IElementId AsElementId();
        IElementId Id { get; }
        bool IsNull { get; }
        bool IsReadOnly { get; }
        void Set(IElementId value);
    }
}
