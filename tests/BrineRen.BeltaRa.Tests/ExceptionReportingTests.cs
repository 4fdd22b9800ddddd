/*
 * Sends exceptions through the Raygun handler to a loopback endpoint and checks the JSON report it
 * posts: the key header, error message, tags, custom data and user. A second test checks that
 * filtered exceptions, and any exception when sending is off, post nothing at all.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BrineRen.BeltaRa.ExceptionHandling;
using BrineRen.SelroMex.Abstract;
using BrineRen.SelroMex.Enums;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BrineRen.BeltaRa.Tests
{
    public class ExceptionReportingTests
    {
        [Fact]
        public void HandledExceptionReachesTheEndpointWithTagsAndData()
        {
            using (var endpoint = new Loopback())
            {
                // The endpoint URI points reports at the loopback's /entries path, and true turns
                // sending on; the second test shows false keeps it silent.
                IExceptionHandler handler = new RaygunExceptionHandler(RaygunClientType.UNIFIDesktop, true, new Uri(endpoint.Address + "entries"));
                handler.PersistentData["Product"] = "Toolbar";
                handler.PersistentData["Username"] = "ann@example.com";

                // Product is set both persistently ("Toolbar") and per call ("Rhino"), and the
                // report is expected to carry "Rhino", so per-call data wins on the same key.
                handler.LogException(new InvalidOperationException("boom"), new[] { "Export" }, new Dictionary<string, string> { ["Product"] = "Rhino", ["File"] = "a.rvt" });

                // The checks run right after LogException with no waiting, so the test relies on
                // the report having been posted by the time the call returns.
                var (path, headers, body) = Assert.Single(endpoint.Requests);
                var details = JObject.Parse(body)["Details"];
                Assert.Equal("/entries", path);
                Assert.Equal("RAYGUN_API_KEY_UNIFIDesktop", headers["X-ApiKey"]);
                Assert.Equal("boom", (string)details["Error"]["Message"]);
                Assert.Equal(new[] { "Export" }, details["Tags"].ToObject<string[]>());
                Assert.Equal("Rhino", (string)details["UserCustomData"]["Product"]);
                Assert.Equal("a.rvt", (string)details["UserCustomData"]["File"]);
                // WindowsUsername comes from the process environment, not from either dictionary
                // passed in.
                Assert.Equal(Environment.UserName, (string)details["UserCustomData"]["WindowsUsername"]);
                // The user name becomes the report's user and leaves the custom data.
                Assert.Equal("ann@example.com", (string)details["User"]["Email"]);
                Assert.False((bool)details["User"]["IsAnonymous"]);
                Assert.Null(details["UserCustomData"]["Username"]);
            }
        }

        [Fact]
        public void FilteredExceptionsAndDisabledSendingSendNothing()
        {
            using (var endpoint = new Loopback())
            {
                var uri = new Uri(endpoint.Address + "entries");
                IExceptionHandler sending = new RaygunExceptionHandler(RaygunClientType.UNIFIDesktop, true, uri);
                IExceptionHandler silent = new RaygunExceptionHandler(RaygunClientType.UNIFIDesktop, false, uri);

                // Even with sending on, a TaskCanceledException and an AggregateException wrapping
                // another exception are expected to be filtered out.
                sending.LogException(new TaskCanceledException());
                sending.LogException(new AggregateException(new InvalidOperationException()));
                silent.LogException(new InvalidOperationException("boom"));

                Assert.Empty(endpoint.Requests);
            }
        }
    }
}
