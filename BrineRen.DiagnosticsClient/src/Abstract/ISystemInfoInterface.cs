/*
 * Exposes one query that reports, as a boolean, whether a network is available.
 */
namespace BrineRen.DiagnosticsClient.Abstract
{
    public interface ISystemInfoInterface
    {
        bool GetIsNetworkAvailable();
    }
}
