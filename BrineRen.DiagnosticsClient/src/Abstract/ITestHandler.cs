/*
 * Declares three asynchronous checks, for internet, licensing and repository connections, each
 * handed the DiagnosticResultViewModel it works on.
 */
using System.Threading.Tasks;
using BrineRen.DiagnosticsClient.ViewModel;

namespace BrineRen.DiagnosticsClient.Abstract
{
    public interface ITestHandler
    {
        Task CheckInternetConnection(DiagnosticResultViewModel test);
        Task CheckLicensingConnection(DiagnosticResultViewModel test);
        Task CheckRepositoryConnection(DiagnosticResultViewModel test);
    }
}
