// Replacements, on loopback, for two servers BrineRen.DiagnosticsClient checks and that can't be had
// here: the content-repository web service (answers DiagnosticTestConnection) and the licensing
// service (refuses every request).
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ServiceReplacements
{
    public static class Replacements
    {
        /// <summary>
        /// Usage: ServiceReplacements.exe repository|licensing [prefix]. Serves until the process is ended.
        /// </summary>
        public static void Main(string[] args)
        {
            var repository = args.Length > 0 && args[0] == "repository";
            var prefix = args.Length > 1 ? args[1] : repository ? "http://127.0.0.1:48402/ContentRepository/" : "http://127.0.0.1:48401/";
            if (repository) StartRepository(prefix); else StartLicensing(prefix);
            Console.WriteLine($"{(repository ? "Content repository" : "Licensing")} replacement on {prefix}");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Answers a POST to {prefix}DiagnosticTestConnection with a JSON string, as the web service does; anything else is 404.
        /// </summary>
        public static HttpListener StartRepository(string prefix) => Start(prefix, request =>
            request.HttpMethod == "POST" && request.Url.AbsolutePath.EndsWith("/DiagnosticTestConnection")
                ? (200, "\"Connected\"")
                : (404, null));

        /// <summary>
        /// A licence server's replacement: every request is refused (403, no body).
        /// </summary>
        public static HttpListener StartLicensing(string prefix) => Start(prefix, request => (403, null));

        static HttpListener Start(string prefix, Func<HttpListenerRequest, (int Status, string Json)> answer)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = await listener.GetContextAsync(); } catch { return; }
                    using (var reader = new StreamReader(context.Request.InputStream)) reader.ReadToEnd();
                    var (status, json) = answer(context.Request);
                    context.Response.StatusCode = status;
                    if (json != null)
                    {
                        var body = Encoding.UTF8.GetBytes(json);
                        context.Response.ContentType = "application/json; charset=utf-8";
                        context.Response.OutputStream.Write(body, 0, body.Length);
                    }

                    context.Response.Close();
                }
            });
            return listener;
        }
    }
}
