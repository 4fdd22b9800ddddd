namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's PropertySetElement; only the members callers use.
    /// </summary>
    public interface IPropertySetElement : IElement
    {
        IStructuralAsset GetStructuralAsset();
    }
}
