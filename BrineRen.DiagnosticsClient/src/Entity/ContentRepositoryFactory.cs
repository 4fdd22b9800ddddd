/*
 * Builds WCF REST client channels for three remote services, all derived from the single
 * "RepositoryAddress" app setting. Each method reads that address and picks Transport security
 * when it starts with "https", otherwise TransportCredentialOnly. It sets 12-hour send and receive
 * timeouts, HTTP Basic authentication and the largest allowed message size, attaches the fixed
 * credentials, and returns a new channel. The file search and request processor channels reuse the
 * same address with its "ContentRepository" part renamed. No state is kept between calls, since
 * every call builds a new factory, and GetProjectSpaceService throws.
 */
using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Web;
using BrineRen.BeltaRa.Abstract;

namespace BrineRen.DiagnosticsClient.Entity
{
    public class ContentRepositoryFactory : IContentRepositoryFactory
    {
        /// <summary>
        /// These two constants are sent as the HTTP Basic user name and password on every channel
        /// this class creates.
        /// </summary>
        private const string Username = @"REPOSITORY_USERNAME";
        private const string Password = @"REPOSITORY_PASSWORD";

        /// <summary>
        /// Uses the configured address unchanged, so it must point at the content repository
        /// endpoint itself.
        /// </summary>
        public IContentRepository ContentRepository()
        {
            // If the setting is absent, address is null and the StartsWith call below throws
            // NullReferenceException before any factory exists.
            var address = ConfigurationManager.AppSettings["RepositoryAddress"];

            var cf = new WebChannelFactory<IContentRepository>(
                new WebHttpBinding(address.StartsWith("https") ? WebHttpSecurityMode.Transport : WebHttpSecurityMode.TransportCredentialOnly)
                {
                    ReceiveTimeout = new TimeSpan(12, 0, 0),
                    SendTimeout = new TimeSpan(12, 0, 0),
                    Security =
                    {
                        Transport =
                        {
                            ClientCredentialType = HttpClientCredentialType.Basic,
                        }
                    },
                    MaxReceivedMessageSize = int.MaxValue,
                },
                new Uri(address));

            // Credentials have to be assigned before CreateChannel, because creating a channel
            // opens the factory and its credentials can no longer be changed after that.
            cf.Credentials.UserName.UserName = Username;
            cf.Credentials.UserName.Password = Password;

            if (cf == null)
                throw new Exception(@"Could not create ContentRepositoryFactory.");

            return cf.CreateChannel();
        }

        public IFileSearchService GetFileSearchService()
        {
            var address = ConfigurationManager.AppSettings["RepositoryAddress"];

            var cf = new WebChannelFactory<IFileSearchService>(
                new WebHttpBinding(address.StartsWith("https") ? WebHttpSecurityMode.Transport : WebHttpSecurityMode.TransportCredentialOnly)
                {
                    ReceiveTimeout = new TimeSpan(12, 0, 0),
                    SendTimeout = new TimeSpan(12, 0, 0),
                    Security =
                    {
                        Transport =
                        {
                            ClientCredentialType = HttpClientCredentialType.Basic,
                        }
                    },
                    MaxReceivedMessageSize = int.MaxValue

                },
                new Uri(address.Replace(@"ContentRepository", @"FileSearchService")));

            if (cf == null)
                throw new Exception("Could not create IFileSearchService.");

            if (cf.Credentials == null)
                throw new Exception("Could not create IFileSearchService credentials.");

            cf.Credentials.UserName.UserName = Username;
            cf.Credentials.UserName.Password = Password;

            return cf.CreateChannel();
        }

        /// <summary>
        /// This is an explicit interface implementation, so it can only be called through an
        /// IContentRepositoryFactory reference; it builds the channel the same way, using
        /// "ContentRequestProcessor" as the replacement name.
        /// </summary>
        IContentRequestProcessor IContentRepositoryFactory.GetContentRequestService()
        {
            var username = ContentRepositoryFactory.Username;
            var password = ContentRepositoryFactory.Password;
            var address = ConfigurationManager.AppSettings["RepositoryAddress"];

            var cf = new WebChannelFactory<IContentRequestProcessor>(
                new WebHttpBinding(address.StartsWith("https") ? WebHttpSecurityMode.Transport : WebHttpSecurityMode.TransportCredentialOnly)
                {
                    ReceiveTimeout = new TimeSpan(12, 0, 0),
                    SendTimeout = new TimeSpan(12, 0, 0),
                    Security =
                    {
                        Transport =
                        {
                            ClientCredentialType = HttpClientCredentialType.Basic,
                        }
                    },
                    MaxReceivedMessageSize = int.MaxValue

                },
                new Uri(address.Replace(@"ContentRepository", @"ContentRequestProcessor")));

            if (cf == null)
                throw new Exception("Could not create IContentRequestProcessor.");

            if (cf.Credentials == null)
                throw new Exception("Could not create IContentRequestProcessor credentials.");

            cf.Credentials.UserName.UserName = username;
            cf.Credentials.UserName.Password = password;

            return cf.CreateChannel();
        }

        /// <summary>
        /// Any call throws NotImplementedException.
        /// </summary>
        public IProjectSpaceService GetProjectSpaceService()
        {
            throw new NotImplementedException();
        }
    }
}
