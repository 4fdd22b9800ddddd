/*
 * Runs three independent connectivity checks, and each one writes its outcome into the
 * DiagnosticResultViewModel passed in. A pass sets Status to Pass and clears Result. A failure
 * sets Status to Error with a hint for the user and, where an exception occurred, its message.
 * Each check runs on a thread-pool task, and the checks share only the injected factories.
 */
using System;
using System.Configuration;
using System.IO;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using BrineRen.DiagnosticsClient.Abstract;
using BrineRen.DiagnosticsClient.Enums;
using BrineRen.DiagnosticsClient.ViewModel;
using BrineRen.BeltaRa.Abstract;

namespace BrineRen.DiagnosticsClient.Entity
{
    public class TestHandler : ITestHandler
    {
        private readonly ILicensingFactory _licensingFactory;
        private readonly IContentRepositoryFactory _repoFactory;
        private readonly ISystemInfoInterface _sysInfo;

        public TestHandler(ISystemInfoInterface sysInfo, IContentRepositoryFactory repoFactory, ILicensingFactory licensingFactory)
        {
            _sysInfo = sysInfo;
            _repoFactory = repoFactory;
            _licensingFactory = licensingFactory;
        }

        /// <summary>
        /// The outcome depends only on the injected network check; ExceptionMessage is left
        /// untouched when the check passes.
        /// </summary>
        public Task CheckInternetConnection(DiagnosticResultViewModel test)
        {
            return Task.Factory.StartNew(() =>
            {
                var res = _sysInfo.GetIsNetworkAvailable();
                if (res)
                {
                    test.Status = DiagnosticStatus.Pass;
                    test.Result = string.Empty;
                }
                else
                {
                    test.Status = DiagnosticStatus.Error;
                    test.Result = "Please check that your internet is enabled";
                    test.ExceptionMessage = "No internet connection found";
                }
            });
        }

        /// <summary>
        /// The check passes only when a POST to the licensing endpoint returns a body that
        /// deserializes as a non-blank JSON string. Awaiting via .Result blocks the worker thread,
        /// and failures arrive wrapped in AggregateException, whose message is what gets stored.
        /// </summary>
        public Task CheckLicensingConnection(DiagnosticResultViewModel test)
        {
            return Task.Factory.StartNew(() =>
            {
                try
                {
                    string returnString;
                    var client = _licensingFactory.LicensingClient();
                    // With the GUID appended, the relative URL becomes
                    // "Diagnostics/diagnostictestconnection?testId=<new guid>", resolved against
                    // the client's BaseAddress.
                    const string endpoint = "Diagnostics/diagnostictestconnection" + "?testId=";
                    var response = client.PostAsync(endpoint + Guid.NewGuid(), null).Result.Content.ReadAsStreamAsync().Result;
                    using (var reader = new StreamReader(response))
                    {
                        var res = reader.ReadToEnd();
                        returnString = new JavaScriptSerializer().Deserialize<string>(res);
                    }
                    // A null or blank string sets no ExceptionMessage and falls through to the
                    // Error outcome below.
                    if (!string.IsNullOrWhiteSpace(returnString))
                    {
                        test.Status = DiagnosticStatus.Pass;
                        test.Result = string.Empty;
                        return;
                    }
                }
                catch (Exception exc)
                {
                    test.ExceptionMessage = exc.Message;
                }

                // This is reached after any exception or a blank reply; the return inside the try
                // is what keeps a pass from being overwritten here.
                test.Status = DiagnosticStatus.Error;
                test.Result = "Please have your System Admin allow access to https://licensing.example";
            });
        }

        /// <summary>
        /// StartNew with an async lambda yields Task&lt;Task&gt;, so Unwrap is needed for the
        /// returned task to finish only after the awaited call and the status updates; without it,
        /// callers would see completion at the first await.
        /// </summary>
        public Task CheckRepositoryConnection(DiagnosticResultViewModel test)
        {
            return Task.Factory.StartNew(async () =>
            {
                try
                {
                    var res = await _repoFactory.ContentRepository().DiagnosticTestConnection(Guid.NewGuid());
                    if (!string.IsNullOrWhiteSpace(res))
                    {
                        test.Status = DiagnosticStatus.Pass;
                        test.Result = string.Empty;
                        return;
                    }
                }
                catch (Exception exc)
                {
                    test.ExceptionMessage = exc.Message;
                }

                test.Status = DiagnosticStatus.Error;
                // The hint names whatever address is configured, even though the call itself went
                // through the factory's ContentRepository channel.
                test.Result = "Please have your System Admin allow access to " + ConfigurationManager.AppSettings["RepositoryAddress"];
            }).Unwrap();
        }
    }
}
