using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ImageType; only the members callers use.
    /// </summary>
    public interface IImageType : IElementType
    {
        string Path { get; }
        ImageTypeSource Source { get; }
    }
}
