/*
 * Exposes a calculated value's data through one method that returns its name.
 */
namespace BrineRen.RevitCommon
{
    public interface ITableCellCalculatedValueData
    {
        string GetName();
    }
}
