/*
 * Declares a coordinate transform that maps points and vectors and exposes its inverse and origin.
 * Its three basis vectors can be read by index or by name.
 */
namespace BrineRen.RevitCommon
{
    public interface ITransform
    {
        [System.Obsolete("Use IRevitFactory.Transform.Identity instead.")]
        ITransform Identity { get; }
        IXYZ OfVector(IXYZ xYZ);
        IXYZ OfPoint(IXYZ point);
        ITransform Inverse { get; }
        IXYZ Origin { get; set; }
        IXYZ get_Basis(int index);
        IXYZ BasisX { get; set; }
        IXYZ BasisY { get; set; }
        IXYZ BasisZ { get; set; }
    }
}
