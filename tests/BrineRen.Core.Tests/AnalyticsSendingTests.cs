/*
 * Checks how data processors send one record. WebClientDataProcessor is pointed at a loopback
 * HttpListener. The test decodes the gzip body, answers with a chosen status, and inspects the
 * request path and anything sent to the exception handler. The console processor is checked by
 * capturing Console.Out. Processing happens off the calling thread, so each check polls with a
 * bounded delay.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using BrineRen.BraririaCore.DataProcessing;
using BrineRen.SelroMex.Abstract;
using BrineRen.SelroMex.DataProcessing.ConcreteBehaviors;
using BrineRen.SelroMex.DataProcessing.ConcreteProcessors;
using Newtonsoft.Json;
using Prism.Events;
using Xunit;

namespace BrineRen.Core.Tests
{
    public class AnalyticsSendingTests
    {
        /// <summary>
        /// Minimal record type; the tests expect its class name to appear as DataType in the sent
        /// JSON.
        /// </summary>
        class ProjectRecord : BaseProcessableData
        {
            public string Project { get; set; }
            /// <summary>
            /// Routes to object.Equals, which this class does not override, so records compare by
            /// reference.
            /// </summary>
            public override bool Equals(BaseProcessableData other) => Equals((object)other);
        }

        class Errors : IExceptionHandler
        {
            public readonly List<Exception> Logged = new List<Exception>();
            public bool ShouldSendErrors => true;
            public Dictionary<string, object> PersistentData { get; set; }
            /// <summary>
            /// Locked because the processor may log from another thread while the test polls
            /// Logged.Count.
            /// </summary>
            public void LogException(Exception exception, IList<string> tags = null, IDictionary data = null) { lock (Logged) Logged.Add(exception); }
        }

        /// <summary>Reports one record and returns the path and the unzipped body that reached a loopback listener.</summary>
        static async Task<(string path, string body, Errors errors)> Send(int status, Func<object, string> urlPart = null)
        {
            // Binding to port 0 lets the OS pick a free port; the probe is stopped so HttpListener
            // can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            try
            {
                var errors = new Errors();
                var behavior = new ImmediateProcessingBehavior(new JsonSerializerSettings());
                var config = new WebClientDataProcessor.WebClientDataProcessorConfig($"http://127.0.0.1:{port}/analytics/", "projects", new JsonSerializerSettings(), urlPart);
                var processor = new WebClientDataProcessor(new EventAggregator(), behavior, errors, config);

                // Waiting for the request starts before the record is reported.
                var contextTask = listener.GetContextAsync();
                processor.ReportData(new ProjectRecord { Project = "Tower A" });
                // WhenAny returns the delay task if no request arrives within 10 seconds, and
                // Assert.Same then fails.
                Assert.Same(contextTask, await Task.WhenAny(contextTask, Task.Delay(10000)));
                var context = contextTask.Result;
                string body;
                using (var gzip = new GZipStream(context.Request.InputStream, CompressionMode.Decompress))
                using (var reader = new StreamReader(gzip))
                    body = reader.ReadToEnd();
                Assert.Equal("gzip", context.Request.Headers["Content-Encoding"]);
                context.Response.StatusCode = status;
                context.Response.Close();
                // A failure is logged only after the response arrives, so non-200 runs poll for up
                // to 50 × 100 ms = 5 s.
                for (var i = 0; i < 50 && status != 200 && errors.Logged.Count == 0; i++) await Task.Delay(100);
                return (context.Request.RawUrl, body, errors);
            }
            finally
            {
                listener.Close();
            }
        }

        [Fact]
        public async Task RecordIsPostedAsGzipJsonToAddressAndSource()
        {
            var (path, body, errors) = await Send(200);

            // The path is the base address path, then the source name, then a trailing slash.
            Assert.Equal("/analytics/projects/", path);
            var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(body);
            Assert.Equal("Tower A", json["Project"]);
            Assert.Equal("ProjectRecord", json["DataType"]);
            Assert.Empty(errors.Logged);
        }

        [Fact]
        public async Task CustomUrlPartIsEncodedOnce()
        {
            var (path, _, errors) = await Send(200, data => "site a/b");

            // "site a/b" replaces the source and is form-encoded once: the space becomes "+" and
            // the slash "%2f". Encoding it twice would give "%252f".
            Assert.Equal("/analytics/site+a%2fb/", path);
            Assert.Empty(errors.Logged);
        }

        [Fact]
        public async Task FailedPostIsReportedWithItsAddress()
        {
            var (path, _, errors) = await Send(500);

            // Exactly one exception is logged, and its Data carries the full address it posted to.
            var error = Assert.IsType<ApplicationException>(Assert.Single(errors.Logged));
            Assert.EndsWith(path, (string)error.Data["PostUri"]);
        }

        [Fact]
        public async Task ConsoleProcessorPrintsTheSerializedRecord()
        {
            var output = new StringWriter();
            var previous = Console.Out;
            Console.SetOut(output);
            try
            {
                new ConsoleLoggerDataProcessor(new EventAggregator(), new ImmediateProcessingBehavior(new JsonSerializerSettings()), "debug")
                    .ReportData(new ProjectRecord { Project = "Tower B" });
                // Polls for up to 50 × 20 ms = 1 s, because the write happens off this thread.
                for (var i = 0; i < 50 && output.ToString().Length == 0; i++) await Task.Delay(20);
            }
            finally
            {
                // Console.Out is process-wide, so it is put back even if reporting throws.
                Console.SetOut(previous);
            }
            Assert.StartsWith("---DEBUG--- [String] event! [debug] {", output.ToString());
            Assert.Contains("\"Project\":\"Tower B\"", output.ToString());
        }
    }
}
