using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticElementTransformUtils; only the members callers use.
    /// </summary>
    public interface IStaticElementTransformUtils
    {
        ICollection<IElementId> CopyElements(IView source, ICollection<IElementId> ids, IView dest, ITransform transform, ICopyPasteOptions options);
        ICollection<IElementId> CopyElements(IDocument source, ICollection<IElementId> ids, IDocument dest, ITransform transform, ICopyPasteOptions options);
    }
}
