using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using BrineRen.SelroMex.Abstract;

namespace BrineRen.BeltaRa.Tests
{
    /// <summary>A loopback HTTP endpoint that answers 200 and keeps each request's path, headers and (unzipped) body.</summary>
    sealed class Loopback : IDisposable
    {
        readonly HttpListener _listener = new HttpListener();
        /// <summary>
        /// Added to from the serving task while holding the list's lock.
        /// </summary>
        public readonly List<(string Path, NameValueCollection Headers, string Body)> Requests = new List<(string, NameValueCollection, string)>();
        public readonly string Address;

        public Loopback(int port = 0)
        {
            // Port 0 picks a free port; passing a port lets a test know the address before
            // anything listens there.
            Port = port == 0 ? FreePort() : port;
            Address = $"http://127.0.0.1:{Port}/";
            _listener.Prefixes.Add(Address);
            _listener.Start();
            Task.Run(Serve);
        }

        public int Port { get; }

        /// <summary>
        /// Binding to port 0 makes the OS assign a free port, which is read and released again so
        /// the caller can use it.
        /// </summary>
        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        async Task Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                // Closing the listener makes GetContextAsync throw, which ends the loop.
                try { context = await _listener.GetContextAsync(); } catch { return; }
                // Bodies marked with gzip Content-Encoding are unzipped, so Requests holds
                // readable text either way.
                var body = context.Request.Headers["Content-Encoding"] == "gzip"
                    ? new GZipStream(context.Request.InputStream, CompressionMode.Decompress) : context.Request.InputStream;
                using (var reader = new StreamReader(body))
                {
                    var text = reader.ReadToEnd();
                    lock (Requests) Requests.Add((context.Request.Url.AbsolutePath, context.Request.Headers, text));
                }
                // Every request gets 200 with an empty body, whatever it held.
                context.Response.StatusCode = 200;
                context.Response.Close();
            }
        }

        public void Dispose() => _listener.Close();
    }

    /// <summary>Keeps what is logged.</summary>
    class Errors : IExceptionHandler
    {
        public readonly List<Exception> Logged = new List<Exception>();
        public bool ShouldSendErrors => true;
        public Dictionary<string, object> PersistentData { get; set; }
        /// <summary>
        /// Tags and data are dropped; the lock lets several threads log at once.
        /// </summary>
        public void LogException(Exception exception, IList<string> tags = null, IDictionary data = null) { lock (Logged) Logged.Add(exception); }
    }
}
