/*
 * Runs the three diagnostic checks (internet, licensing and repository) against replacement
 * services started at the configured addresses, and then with no network and no services. Each
 * check writes its status, user-facing result and exception message to its own view model. The
 * three checks run together.
 */
using System;
using System.Configuration;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using BrineRen.DiagnosticsClient.Abstract;
using BrineRen.DiagnosticsClient.Entity;
using BrineRen.DiagnosticsClient.Enums;
using BrineRen.DiagnosticsClient.ViewModel;
using ServiceReplacements;
using Xunit;

namespace BrineRen.DiagnosticsClient.Tests
{
    public class DiagnosticsTests
    {
        /// <summary>
        /// Read from the test app.config; the repository address also appears in the expected error
        /// text.
        /// </summary>
        static readonly string RepositoryAddress = ConfigurationManager.AppSettings["RepositoryAddress"];
        static readonly string LicensingAddress = ConfigurationManager.AppSettings["BaseAddress"];

        /// <summary>
        /// Mono's WCF web client puts every parameter of a WebInvoke operation into the query string and
        /// then cannot write the empty JSON body, so on Mono the repository call fails before it is sent.
        /// </summary>
        static readonly bool MonoWebClient = Type.GetType("Mono.Runtime") != null;

        class NoNetwork : ISystemInfoInterface
        {
            /// <summary>
            /// Reports no network, so the internet check fails whatever the machine's real state.
            /// </summary>
            public bool GetIsNetworkAvailable() => false;
        }

        /// <summary>
        /// A real SystemInfo is used unless another is given.
        /// </summary>
        static ITestHandler Handler(ISystemInfoInterface systemInfo = null) =>
            new TestHandler(systemInfo ?? new SystemInfo(), new ContentRepositoryFactory(), new LicensingFactory());

        [Fact]
        public async Task ChecksShowStatusResultAndMessageAgainstTheReplacements()
        {
            var repository = Replacements.StartRepository(RepositoryAddress);
            var licensing = Replacements.StartLicensing(LicensingAddress);
            try
            {
                var handler = Handler();
                DiagnosticResultViewModel internet = new DiagnosticResultViewModel(), licence = new DiagnosticResultViewModel(), repo = new DiagnosticResultViewModel();
                await Task.WhenAll(handler.CheckInternetConnection(internet), handler.CheckLicensingConnection(licence), handler.CheckRepositoryConnection(repo));

                // The internet check follows the machine's real network state.
                Assert.Equal(NetworkInterface.GetIsNetworkAvailable() ? DiagnosticStatus.Pass : DiagnosticStatus.Error, internet.Status);
                Assert.Equal(DiagnosticStatus.Error, licence.Status); // the licensing replacement refuses
                // The refusal yields the advice text that asks for access to the service.
                Assert.StartsWith("Please have your System Admin allow access to", licence.Result);
                Assert.Equal(MonoWebClient ? DiagnosticStatus.Error : DiagnosticStatus.Pass, repo.Status);
            }
            finally
            {
                // Both replacement services are closed even when an assertion fails.
                repository.Close();
                licensing.Close();
            }
        }

        [Fact]
        public async Task EachCheckShowsItsErrorWhenItsServiceIsMissing()
        {
            // No replacement services run here, so the licensing and repository calls cannot
            // connect.
            var handler = Handler(new NoNetwork());
            DiagnosticResultViewModel internet = new DiagnosticResultViewModel(), licence = new DiagnosticResultViewModel(), repo = new DiagnosticResultViewModel();
            await Task.WhenAll(handler.CheckInternetConnection(internet), handler.CheckLicensingConnection(licence), handler.CheckRepositoryConnection(repo));

            // All three fields of the internet result are fixed strings.
            Assert.Equal((DiagnosticStatus.Error, "Please check that your internet is enabled", "No internet connection found"), (internet.Status, internet.Result, internet.ExceptionMessage));
            Assert.Equal(DiagnosticStatus.Error, licence.Status);
            Assert.False(string.IsNullOrEmpty(licence.ExceptionMessage));
            Assert.Equal(DiagnosticStatus.Error, repo.Status);
            // The repository advice names the configured address exactly.
            Assert.Equal("Please have your System Admin allow access to " + RepositoryAddress, repo.Result);
            Assert.False(string.IsNullOrEmpty(repo.ExceptionMessage));
        }
    }
}
