/*
 * Checks that an analytics record reported while its endpoint is down is cached to disk in a form
 * that hides its text, and is sent and removed once a server answers on the same port. A
 * QueuedProcessingBehavior wraps a LocalDataCacher over a fresh temp folder, the
 * WebClientDataProcessor hands records to it, and after Start the behavior retries in the
 * background, logging failures to an Errors list the test polls.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using BrineRen.BeltaRa.Util;
using BrineRen.BraririaCore.DataProcessing;
using BrineRen.SelroMex.Abstract;
using BrineRen.SelroMex.DataProcessing.ConcreteBehaviors;
using BrineRen.SelroMex.DataProcessing.ConcreteProcessors;
using BrineRen.SelroMex.Util;
using BrineRen.SystemWrapper.IO;
using Newtonsoft.Json;
using Xunit;

namespace BrineRen.BeltaRa.Tests
{
    public class QueuedSendingTests
    {
        class ProjectRecord : BaseProcessableData
        {
            public string Project { get; set; }
            public override bool Equals(BaseProcessableData other) => Equals((object)other);
        }

        /// <summary>
        /// A new GUID per call keeps test runs from sharing a cache folder.
        /// </summary>
        static string NewCacheFolder() => Path.Combine(Path.GetTempPath(), "beltacache-" + Guid.NewGuid());

        /// <summary>
        /// Polls every 100 ms for up to 20 seconds, then checks once more, so a condition met right
        /// at the timeout still counts.
        /// </summary>
        static bool WaitFor(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed < TimeSpan.FromSeconds(20)) Thread.Sleep(100);
            return done();
        }

        [Fact]
        public void RecordsCachedWhileTheEndpointIsDownAreSentAndRemovedOnceItAnswers()
        {
            var folder = NewCacheFolder();
            // Only a free port number is taken and nothing listens on it yet, so the first sends
            // fail; the Loopback below later serves this same port.
            var port = Loopback.FreePort();
            var errors = new Errors();
            IDataProcessingBehavior behavior = new QueuedProcessingBehavior(
                new LocalDataCacher(new DirectoryWrap(), new FileWrap(), new CryptographyService("analytics"), folder, errors), new JsonSerializerSettings(), errors);
            var processor = new WebClientDataProcessor(null, behavior, errors,
                new WebClientDataProcessor.WebClientDataProcessorConfig($"http://127.0.0.1:{port}/analytics", "projects", new JsonSerializerSettings()));
            try
            {
                processor.ReportData(new ProjectRecord { Project = "Tower A" });
                behavior.Start();

                // Down: the tries fail, the record stays cached, encrypted.
                Assert.True(WaitFor(() => errors.Logged.OfType<DataProcessingException>().Any()));
                var file = Assert.Single(Directory.GetFiles(folder));
                var bytes = File.ReadAllBytes(file);
                // Checking both UTF-8 and big-endian UTF-16 decodings shows the project name isn't
                // stored as plain text in either.
                Assert.DoesNotContain("Tower A", Encoding.UTF8.GetString(bytes));
                Assert.DoesNotContain("Tower A", Encoding.BigEndianUnicode.GetString(bytes));

                using (var endpoint = new Loopback(port))
                {
                    // The cache file disappearing is the signal that the record was delivered and
                    // removed.
                    Assert.True(WaitFor(() => Directory.GetFiles(folder).Length == 0));
                    var (path, _, body) = endpoint.Requests.First();
                    // The request path joins the base URL's path and the endpoint name, ending in
                    // a slash.
                    Assert.Equal("/analytics/projects/", path);
                    Assert.Equal("Tower A", JsonConvert.DeserializeObject<ProjectRecord>(body).Project);
                }
            }
            finally
            {
                // Stop comes first so the background sending has ended before its folder is
                // deleted.
                behavior.Stop();
                Directory.Delete(folder, true);
            }
        }
    }
}
