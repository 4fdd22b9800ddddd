/*
 * Builds WCF REST client proxies for four related services, all on one base address from the
 * "RepositoryUrl" config setting. Every method repeats the same steps: it builds a WebHttpBinding
 * with Basic HTTP credentials and chooses the security mode from the address scheme. It then
 * creates a WebChannelFactory for the contract, sets the fixed user name and password, and returns
 * a new channel. The three sibling services get their URLs by text substitution on the repository
 * address.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Web;
using BrineRen.BeltaRa.Abstract;

namespace BrineRen.RevitToolbar.Utils
{
    public class ContentRepositoryFactory : IContentRepositoryFactory
    {
        /// <summary>
        /// Read from configuration once per factory instance, when the field initializer runs
        /// during construction.
        /// </summary>
        private readonly string Address = Utilities.GetConfigSetting("RepositoryUrl");

        private const string Username = "<client-id>";
        private const string Password = "<client-secret>";

        /// <summary>
        /// Each call builds a new binding and factory and returns a new proxy, so callers get
        /// independent channels rather than a shared one.
        /// </summary>
        public IContentRepository ContentRepository()
        {
            // An address starting with "https" gets Transport mode (TLS). Any other address gets
            // TransportCredentialOnly, which sends the Basic credentials over plain HTTP. The
            // prefix test is case-sensitive. The 12-hour send and receive timeouts and the
            // int.MaxValue message cap (about 2 GB) allow very long transfers.
            var channelFactory = new WebChannelFactory<IContentRepository>(new WebHttpBinding(Address.StartsWith("https") ? WebHttpSecurityMode.Transport : WebHttpSecurityMode.TransportCredentialOnly)
            {
                ReceiveTimeout = new TimeSpan(12, 0, 0),
                SendTimeout = new TimeSpan(12, 0, 0),
                Security = { Transport = { ClientCredentialType = HttpClientCredentialType.Basic } },
                MaxReceivedMessageSize = int.MaxValue
            }, new Uri(Address));
            // Credentials must be set before CreateChannel, because WCF opens the factory on first
            // channel creation and its credentials become read-only after that.
            channelFactory.Credentials.UserName.UserName = Username;
            channelFactory.Credentials.UserName.Password = Password;
            if (channelFactory == null)
            {
                throw new Exception("Could not create ContentRepositoryFactory.");
            }
                
            return channelFactory.CreateChannel();
        }

        public IFileSearchService GetFileSearchService()
        {
            var channelFactory = new WebChannelFactory<IFileSearchService>(new WebHttpBinding(Address.StartsWith("https") ? WebHttpSecurityMode.Transport : WebHttpSecurityMode.TransportCredentialOnly)
            {
                ReceiveTimeout = new TimeSpan(12, 0, 0),
                SendTimeout = new TimeSpan(12, 0, 0),
                Security = { Transport = { ClientCredentialType = HttpClientCredentialType.Basic } },
                MaxReceivedMessageSize = int.MaxValue
            }, new Uri(Address.Replace("ContentRepository", "FileSearchService")));
            channelFactory.Credentials.UserName.UserName = Username;
            channelFactory.Credentials.UserName.Password = Password;
            if (channelFactory == null)
            {
                throw new Exception("Could not create IFileSearchService.");
            }
                
            return channelFactory.CreateChannel();
        }

        /// <summary>
        /// This is an explicit interface implementation, so it can only be called through an
        /// IContentRepositoryFactory reference. It uses the same substitution rule, with
        /// "ContentRequestProcessor" as the replacement text.
        /// </summary>
        IContentRequestProcessor IContentRepositoryFactory.GetContentRequestService()
        {
            var channelFactory = new WebChannelFactory<IContentRequestProcessor>(new WebHttpBinding(Address.StartsWith("https") ? WebHttpSecurityMode.Transport : WebHttpSecurityMode.TransportCredentialOnly)
            {
                ReceiveTimeout = new TimeSpan(12, 0, 0),
                SendTimeout = new TimeSpan(12, 0, 0),
                Security = { Transport = { ClientCredentialType = HttpClientCredentialType.Basic } },
                MaxReceivedMessageSize = int.MaxValue
            }, new Uri(Address.Replace("ContentRepository", "ContentRequestProcessor")));
            channelFactory.Credentials.UserName.UserName = Username;
            channelFactory.Credentials.UserName.Password = Password;
            if (channelFactory == null)
            {
                throw new Exception("Could not create IContentRequestProcessor.");
            }
                
            return channelFactory.CreateChannel();
        }

        /// <summary>
        /// This is also an explicit interface implementation. It maps the repository address to the
        /// "ProjectSpaceService" endpoint by the same substitution.
        /// </summary>
        IProjectSpaceService IContentRepositoryFactory.GetProjectSpaceService()
        {
            var channelFactory = new WebChannelFactory<IProjectSpaceService>(new WebHttpBinding(Address.StartsWith("https") ? WebHttpSecurityMode.Transport : WebHttpSecurityMode.TransportCredentialOnly)
            {
                ReceiveTimeout = new TimeSpan(12, 0, 0),
                SendTimeout = new TimeSpan(12, 0, 0),
                Security = { Transport = { ClientCredentialType = HttpClientCredentialType.Basic } },
                MaxReceivedMessageSize = int.MaxValue
            }, new Uri(Address.Replace("ContentRepository", "ProjectSpaceService")));
            channelFactory.Credentials.UserName.UserName = Username;
            channelFactory.Credentials.UserName.Password = Password;
            if (channelFactory == null)
            {
                throw new Exception("Could not create IProjectSpaceService.");
            }
                
            return channelFactory.CreateChannel();
        }
    }
}
