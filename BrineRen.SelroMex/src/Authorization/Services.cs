/*
 * Service name strings; Policy puts Authorize into every id it builds.
 */
namespace BrineRen.SelroMex.Authorization
{
    public sealed class Services
    {
        public const string Authorize = "authorize";
        public const string Licensing = "licensing";
    }
}
