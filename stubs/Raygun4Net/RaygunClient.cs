// Stand-in for Mindscape.Raygun4Net's RaygunClient (package not served here): Send posts each report
// as JSON by HTTP POST to RaygunSettings.Settings.ApiEndpoint, with the API key in the X-ApiKey header.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Text;
using Mindscape.Raygun4Net.Messages;
using Newtonsoft.Json;

namespace Mindscape.Raygun4Net
{
    public class RaygunClient
    {
        private readonly string _apiKey;

        public RaygunClient(string apiKey)
        {
            _apiKey = apiKey;
        }

        public string ApplicationVersion { get; set; }

        /// <summary>
        /// Like the package's default, a failed post is written to the trace and not thrown.
        /// </summary>
        public void Send(Exception exception, IList<string> tags, IDictionary userCustomData, RaygunIdentifierMessage userInfo)
        {
            var report = new
            {
                OccurredOn = DateTime.UtcNow,
                Details = new
                {
                    MachineName = Environment.MachineName,
                    Version = ApplicationVersion,
                    Error = new { ClassName = exception.GetType().FullName, exception.Message, StackTrace = exception.StackTrace, exception.Data },
                    Tags = tags,
                    UserCustomData = userCustomData,
                    User = userInfo
                }
            };

            try
            {
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    client.Headers["X-ApiKey"] = _apiKey;
                    client.UploadString(RaygunSettings.Settings.ApiEndpoint, JsonConvert.SerializeObject(report));
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Error communicating with Raygun: " + ex.Message);
            }
        }
    }
}
