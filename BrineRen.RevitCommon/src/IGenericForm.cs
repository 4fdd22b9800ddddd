namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's GenericForm; only the members callers use.
    /// </summary>
    public interface IGenericForm : ICombinableElement
    {
    }
}
