/*
 * Asset kinds with explicit numeric values: Appearance is 4 and Content is 5.
 */
namespace BrineRen.RevitCommon
{
    public enum AssetType
    {
        Appearance = 4,

        Content = 5,
    }
}
