/*
 * Reports whether any network interface is up, using NetworkInterface.GetIsNetworkAvailable behind
 * ISystemInfoInterface; this does not confirm internet reachability.
 */
using System.Net.NetworkInformation;
using BrineRen.DiagnosticsClient.Abstract;

namespace BrineRen.DiagnosticsClient.Entity
{
    public class SystemInfo : ISystemInfoInterface
    {
        public bool GetIsNetworkAvailable()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
