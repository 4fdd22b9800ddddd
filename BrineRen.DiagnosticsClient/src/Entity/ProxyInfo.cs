/*
 * Process-wide static slot for an HTTPS transport binding element, null until something assigns
 * it.
 */
using System.ServiceModel.Channels;

namespace BrineRen.DiagnosticsClient.Entity
{
    internal static class ProxyInfo
    {
        public static HttpsTransportBindingElement Transport { get; set; }
    }
}
