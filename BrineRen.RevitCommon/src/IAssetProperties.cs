namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's AssetProperties; only the members callers use.
    /// </summary>
    public interface IAssetProperties : IAssetProperty
    {
        int Size { get; }
        IAssetProperty Get(int index);
        IAssetProperty FindByName(string name);
        IAssetProperty this[int index] { get; }
    }
}
