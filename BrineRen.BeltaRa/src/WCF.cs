/*
 * Lets WCF configuration build a gzip message encoder and choose the encoder it wraps, and defines
 * a code-built HTTPS binding that uses gzip over binary encoding. GZipMessageEncodingElement keeps
 * its attributes as strings and turns them into encoder settings only in ApplyConfiguration, which
 * the configuration system reaches through CreateBindingElement. HttpsBinaryBinding stacks
 * user-name security over transport, the gzip encoder and HTTPS transport, with very large size
 * limits, long timeouts and tolerant key and clock settings.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;

namespace BrineRen.BeltaRa
{
    [ExcludeFromCodeCoverage]
    public class GZipMessageEncodingElement : BindingElementExtensionElement
    {
        /// <summary>
        /// This tells the configuration system which binding element type the element produces.
        /// </summary>
        public override Type BindingElementType => typeof(GZipMessageEncodingBindingElement);

        [ConfigurationProperty("innerMessageEncoding",
            DefaultValue = "textMessageEncoding")]
        public string InnerMessageEncoding
        {
            get => (string)base["innerMessageEncoding"];
            set => base["innerMessageEncoding"] = value;
        }

        /// <summary>
        /// Each quota is kept as a string and parsed with int.Parse only when applied, so a
        /// non-numeric or out-of-range value throws then; the default equals int.MaxValue.
        /// </summary>
        [ConfigurationProperty("maxArrayLength", DefaultValue = "2147483647")]
        public string MaxArrayLength
        {
            get => (string)base["maxArrayLength"];
            set => base["maxArrayLength"] = value;
        }

        /// <summary>
        /// Configuration attribute names are case-sensitive, so these must be written capitalized
        /// exactly as here, unlike innerMessageEncoding and maxArrayLength.
        /// </summary>
        [ConfigurationProperty("MaxDepth", DefaultValue = "2147483647")]
        public string MaxDepth
        {
            get => (string)base["MaxDepth"];
            set => base["MaxDepth"] = value;
        }

        [ConfigurationProperty("MaxStringContentLength", DefaultValue = "2147483647")]
        public string MaxStringContentLength
        {
            get => (string)base["MaxStringContentLength"];
            set => base["MaxStringContentLength"] = value;
        }

        [ConfigurationProperty("MaxBytesPerRead", DefaultValue = "2147483647")]
        public string MaxBytesPerRead
        {
            get => (string)base["MaxBytesPerRead"];
            set => base["MaxBytesPerRead"] = value;
        }

        public override void ApplyConfiguration(BindingElement bindingElement)
        {
            var binding = (GZipMessageEncodingBindingElement)bindingElement;
            var propertyInformationCollection = ElementInformation.Properties;
            var prop = propertyInformationCollection["innerMessageEncoding"];
            // If innerMessageEncoding is absent from the configuration, the binding keeps its own
            // inner encoder and any quota attributes are ignored.
            if (prop.ValueOrigin == PropertyValueOrigin.Default)
            {
                return;
            }

            // Only text encoding gets the reader quotas; binary encoding gets defaults, and an
            // unrecognized value leaves the binding unchanged without error.
            switch (InnerMessageEncoding)
            {
                case "textMessageEncoding":
                    binding.InnerMessageEncodingBindingElement = new TextMessageEncodingBindingElement();
                    ((TextMessageEncodingBindingElement)binding.InnerMessageEncodingBindingElement).ReaderQuotas.MaxDepth = int.Parse(MaxDepth);
                    ((TextMessageEncodingBindingElement)binding.InnerMessageEncodingBindingElement).ReaderQuotas.MaxStringContentLength = int.Parse(MaxStringContentLength);
                    ((TextMessageEncodingBindingElement)binding.InnerMessageEncodingBindingElement).ReaderQuotas.MaxArrayLength = int.Parse(MaxArrayLength);
                    ((TextMessageEncodingBindingElement)binding.InnerMessageEncodingBindingElement)
                            .ReaderQuotas.MaxBytesPerRead = int.Parse(MaxBytesPerRead);

                    break;
                case "binaryMessageEncoding":
                    binding.InnerMessageEncodingBindingElement = new BinaryMessageEncodingBindingElement();

                    break;
            }
        }

        protected override BindingElement CreateBindingElement()
        {
            var bindingElement = new GZipMessageEncodingBindingElement();
            ApplyConfiguration(bindingElement);

            return bindingElement;
        }
    }

    [ExcludeFromCodeCoverage]
    public class HttpsBinaryBinding : CustomBinding
    {
        public HttpsBinaryBinding()
        {
            // Twelve hours lets very long operations complete before the send times out.
            SendTimeout = new TimeSpan(12, 0, 0);
        }

        public override BindingElementCollection CreateBindingElements()
        {
            var userNameSecurity = SecurityBindingElement.CreateUserNameOverTransportBindingElement();
            // A maximum skew accepts any difference between client and service clocks.
            userNameSecurity.LocalClientSettings.MaxClockSkew = TimeSpan.MaxValue;
            userNameSecurity.LocalServiceSettings.MaxClockSkew = TimeSpan.MaxValue;
            // int.MaxValue milliseconds is about 24.8 days, because the service setting is
            // expressed in milliseconds here, while the client setting uses TimeSpan.MaxValue.
            userNameSecurity.LocalServiceSettings.SessionKeyRenewalInterval = TimeSpan.FromMilliseconds(int.MaxValue);
            userNameSecurity.LocalClientSettings.SessionKeyRenewalInterval = TimeSpan.MaxValue;
            // At 100 percent, the security cookie is renewed only when its whole lifetime has
            // passed.
            userNameSecurity.LocalClientSettings.CookieRenewalThresholdPercentage = 100;

            // WCF requires this order, with security first, then message encoding, and the
            // transport last.
            BindingElementCollection binding =
                new BindingElementCollection(new BindingElement[]
                {
                    userNameSecurity,
                    new GZipMessageEncodingBindingElement(new BinaryMessageEncodingBindingElement()),
                    new HttpsTransportBindingElement()
                    {
                        MaxReceivedMessageSize = int.MaxValue,
                        MaxBufferSize = int.MaxValue
                    }
                });

            return binding;
        }
    }

    /// <summary>
    /// These strings form the prefix, local name and namespace of an XML qualified name for the
    /// gzip encoding.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal static class GZipMessageEncodingPolicyConstants
    {
        public const string GZipEncodingName = "GZipEncoding";
        public const string GZipEncodingNamespace = "http://schemas.microsoft.com/ws/06/2004/mspolicy/netgzip1";
        public const string GZipEncodingPrefix = "gzip";
    }
}
