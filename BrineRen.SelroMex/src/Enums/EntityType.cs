/*
 * Entity kinds; File is 1, so default value 0 matches no member.
 */
namespace BrineRen.SelroMex.Enums
{
    public enum EntityType
    {
        File = 1,
    }
}
