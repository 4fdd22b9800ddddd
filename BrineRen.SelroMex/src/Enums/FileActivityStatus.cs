/*
 * Active, inactive or both; Active is the default value 0.
 */
namespace BrineRen.SelroMex.Enums
{
    public enum FileActivityStatus
    {
        Active,
        Inactive,
        Both
    }
}
