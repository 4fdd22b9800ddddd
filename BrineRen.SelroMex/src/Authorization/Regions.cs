/*
 * Holds the region string that Policy puts into every id it builds.
 */
namespace BrineRen.SelroMex.Authorization
{
    public class Regions
    {
        public const string UsWest2 = "us-west-2";
    }
}
