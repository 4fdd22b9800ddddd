/*
 * Uploads processed items to an HTTP endpoint as gzip-compressed JSON, posting to the configured
 * address plus a source path segment. ReportData only forwards data to the injected processing
 * behavior. The ProcessData override does the upload and reports the outcome as a bool. It returns
 * true on a successful status or on null data, and false otherwise. Failures are logged through
 * the exception handler and never rethrown, so callers see only the bool.
 */
using Newtonsoft.Json;
using Prism.Events;
using System;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using BrineRen.SelroMex.Abstract;
using BrineRen.SelroMex.Common.Models.Abstract;
using BrineRen.BraririaCore.DataProcessing;

namespace BrineRen.SelroMex.DataProcessing.ConcreteProcessors
{
    public class WebClientDataProcessor : BaseDataProcessor
    {
        /// <summary>
        /// Bundles the constructor settings; CustomSourceUrlPart, when set, picks the path segment
        /// for each item instead of Source.
        /// </summary>
        public struct WebClientDataProcessorConfig
        {
            public WebClientDataProcessorConfig(string address, string source, JsonSerializerSettings settings, Func<object, string> customSourceUrlPart = null)
            {
                Address = address;
                Source = source;
                SerializerSettings = settings;
                CustomSourceUrlPart = customSourceUrlPart;
            }

            public string Address { get; }

            public string Source { get; }
            public Func<object, string> CustomSourceUrlPart { get; }

            public JsonSerializerSettings SerializerSettings { get; }
        }

        private readonly string _address;

        private readonly IExceptionHandler _exceptionHandler;

        private readonly JsonSerializerSettings _serializerSettings;

        public WebClientDataProcessor(
            IEventAggregator eventAggregator,
            IDataProcessingBehavior dataProcessingBehavior,
            IExceptionHandler exceptionHandler,
            WebClientDataProcessorConfig config)
            : base(eventAggregator, dataProcessingBehavior, config.Source)
        {
            _address = config.Address;
            _exceptionHandler = exceptionHandler;
            _serializerSettings = config.SerializerSettings;
            // Only one trailing slash is removed, so "x/" becomes "x" but "x//" becomes "x/". The
            // address must not be null.
            if (_address.EndsWith("/"))
            {
                _address = _address.Substring(0, _address.Length - 1);
            }

            // Without a delegate, CustomUrlPart stays null and every post uses Source.
            if (config.CustomSourceUrlPart != null) {
                CustomUrlPart = config.CustomSourceUrlPart;
            }
        }

        public Func<object, string> CustomUrlPart { get; }

        public override void ReportData(BaseProcessableData data)
        {
            DataProcessingBehavior.ReportData(data);
        }

        protected override async Task<bool> ProcessData(dynamic data)
        {
            // Null data is only logged and returns true, so it counts as handled rather than as a
            // failed post.
            if (data == null)
            {
                _exceptionHandler.LogException(new ArgumentNullException("data", "Data sent for processing was null."));
                return true;
            }

            // This setting is process-wide and is applied again before every post, so it affects
            // other connections in the process.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            using (var client = new HttpClient())
            {
                try
                {
                    string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    client.DefaultRequestHeaders.UserAgent.Add(new System.Net.Http.Headers.ProductInfoHeaderValue("BRARIRIA", version));
                    // The payload is whatever data.ToString() gives, which is the JSON text when
                    // the behavior has already serialized the item.
                    dynamic jsonBytes = Encoding.UTF8.GetBytes(data.ToString());
                    var memoryStream = new MemoryStream();
                    // leaveOpen keeps memoryStream alive after the gzip stream is disposed; that
                    // disposal writes the compressed footer. The position is then rewound so
                    // StreamContent reads from the start.
                    using (var gzipStream = new GZipStream(memoryStream, CompressionMode.Compress, true))
                    {
                        gzipStream.Write(jsonBytes, 0, jsonBytes.Length);
                    }

                    memoryStream.Position = 0;
                    HttpContent content = new StreamContent(memoryStream);

                    var source = Source;
                    try
                    {
                        if (CustomUrlPart != null)
                        {
                            // This value is URL-encoded where the uri is built below, so reserved
                            // characters are encoded only once. If the delegate throws, the error
                            // is logged and the default Source is used.
                            source = CustomUrlPart(data);
                        }
                    }
                    catch (Exception e)
                    {
                        var agex = new AggregateException(e)
                        {
                            Source = "WebClientDataProcessor.CustomUrlPart"
                        };
                        _exceptionHandler.LogException(agex);
                    }
                    // The segment is encoded once and the URI always ends with "/"; for example,
                    // source "a b" yields address + "/a+b/".
                    string uri = _address + "/" + HttpUtility.UrlEncode(source) + "/";
                    content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                    // Tells the server the JSON body is gzip-compressed.
                    content.Headers.ContentEncoding.Add("gzip");
                    var result = await client.PostAsync(uri, content);
                    // Any 2xx status counts as success.
                    if (result.IsSuccessStatusCode)
                    {
                        return true;
                    }

                    // On a non-success status, the response, URI and payload are attached to a
                    // logged exception that is never thrown.
                    var appEx = new ApplicationException("Post to audit service analytics endpoint failed");
                    appEx.Data.Add("PostResult", result?.ToString() ?? string.Empty);
                    appEx.Data.Add("PostUri", uri);
                    try
                    {
                        // Tries serializing the data with the configured settings first; if that
                        // throws, the raw UTF-8 bytes are stored instead, and if that also fails,
                        // only the error message is stored.
                        appEx.Data.Add("Data", data?.Serialize(_serializerSettings) ?? string.Empty);
                    }
                    catch (Exception)
                    {
                        try
                        {
                            appEx.Data.Add("Data", jsonBytes);
                        }
                        catch (Exception ex2)
                        {
                            appEx.Data.Add("DataExceptionMessage", $"Could not serialize post data to add to report OR add the raw json bytes: {ex2.GetType()} - {ex2.Message}");
                        }
                    }

                    _exceptionHandler.LogException(appEx);
                    return false;
                }
                catch (Exception e)
                {
                    _exceptionHandler.LogException(e);
                    return false;
                }
            }
        }
    }
}
