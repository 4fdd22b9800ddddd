/*
 * Declares a single factory method that returns a System.Net.Http.HttpClient.
 */
namespace BrineRen.DiagnosticsClient.Abstract
{
    public interface ILicensingFactory
    {
        System.Net.Http.HttpClient LicensingClient();
    }
}
