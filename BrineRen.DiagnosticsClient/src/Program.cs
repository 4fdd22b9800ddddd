/*
 * Runs the internet, licensing and repository checks one after another, each with a fresh result
 * object, then prints that check's status, advice and exception message.
 */
using System;
using System.Threading.Tasks;
using BrineRen.DiagnosticsClient.Abstract;
using BrineRen.DiagnosticsClient.Entity;
using BrineRen.DiagnosticsClient.ViewModel;

namespace BrineRen.DiagnosticsClient
{
    /// <summary>
    /// Runs the three connectivity checks against the addresses in app.config and prints each
    /// one's outcome.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            ITestHandler testHandler = new TestHandler(new SystemInfo(), new ContentRepositoryFactory(), new LicensingFactory());
            var checks = new (string Name, Func<DiagnosticResultViewModel, Task> Run)[]
            {
                ("Internet connection", testHandler.CheckInternetConnection),
                ("Licensing service", testHandler.CheckLicensingConnection),
                ("Content repository", testHandler.CheckRepositoryConnection)
            };

            foreach (var check in checks)
            {
                var result = new DiagnosticResultViewModel();
                // Wait blocks until the check has filled in its result. The checks run strictly in
                // order, and an exception thrown by a check ends the program.
                check.Run(result).Wait();
                Console.WriteLine($"{check.Name}: {result.Status}");
                Console.WriteLine($"  Result: {result.Result}");
                Console.WriteLine($"  Exception: {result.ExceptionMessage}");
            }
        }
    }
}
