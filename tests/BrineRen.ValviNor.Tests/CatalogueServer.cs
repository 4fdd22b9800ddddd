/*
 * A loopback HTTP server for tests that records each request and answers from a fixed table. The
 * constructor starts the listener and then a background loop that handles one request at a time
 * until the listener is closed. Each request is logged to Requests, which is locked because tests
 * read it from other threads. A path found in the table gets 200 and its text, and any other path
 * gets an empty 404.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace BrineRen.ValviNor.Tests
{
    /// <summary>Loopback catalogue service at App.config's CatalogueAddress: answers by path and query, else 404.</summary>
    sealed class CatalogueServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        public readonly List<string> Requests = new List<string>();

        public CatalogueServer(Dictionary<string, string> answers)
        {
            // The prefix must match the address the code under test calls, or its requests never
            // arrive here.
            _listener.Prefixes.Add("http://127.0.0.1:48095/");
            _listener.Start();
            Task.Run(async () =>
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    // Closing the listener makes the pending wait throw, and that ends the loop.
                    try { context = await _listener.GetContextAsync(); } catch (Exception) { return; }
                    var path = context.Request.Url.PathAndQuery;
                    // Logged as path, one space, then the full request body, so a test can split
                    // on the first space to get the body back.
                    lock (Requests) Requests.Add(path + " " + new StreamReader(context.Request.InputStream).ReadToEnd());
                    context.Response.StatusCode = answers.ContainsKey(path) ? 200 : 404;
                    var body = Encoding.UTF8.GetBytes(answers.ContainsKey(path) ? answers[path] : "");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            });
        }

        /// <summary>
        /// Stops listening, which also ends the background loop.
        /// </summary>
        public void Dispose() => _listener.Close();
    }
}
