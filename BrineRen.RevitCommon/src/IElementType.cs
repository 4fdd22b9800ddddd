using System;
using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ElementType; only the members callers use.
    /// </summary>
    public interface IElementType : IElement
    {
        System.Collections.Generic.List<IParameter> Parameters { get; }
        string CategoryName { get; }
        string FamilyName { get; }
        IParameter GetFamilyNameBuiltInParameter();
        System.Drawing.Bitmap GetPreviewImage(System.Drawing.Size size);
        Type GetWrappedType();
        bool IsFamilySymbol { get; }
        bool IsICADLinkType { get; }
    }
}
