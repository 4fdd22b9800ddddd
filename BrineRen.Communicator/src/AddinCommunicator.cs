using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrineRen.SelroMex.Entities;
using Newtonsoft.Json;

namespace BrineRen.Communicator
{
    /// <summary>
    /// The add-in's local websocket server. A client (the add-in's web page, the desktop app)
    /// connects to ws://127.0.0.1:{Port}/ and sends commands as UnifiCommand JSON; they wait in
    /// CommandQueue until the add-in runs them. Replies and project-name updates go to every
    /// connected client as BraririaCommandResponse JSON.
    /// </summary>
    public class AddinCommunicator
    {
        private const string WebSocketGuid = "258EAFA5-E914-47DA-95CA-C5AB0DC85B11";
        private readonly List<WebSocket> _clients = new List<WebSocket>();
        // A websocket takes one send at a time; callers start sends without awaiting them.
        private readonly SemaphoreSlim _sendLock = new SemaphoreSlim(1, 1);
        private TcpListener _listener;
        private string _appName;
        private string _projectName;

        public static AddinCommunicator Instance { get; } = new AddinCommunicator();

        /// <summary>
        /// Commands received from clients, in the order they arrived.
        /// </summary>
        public ConcurrentQueue<UnifiCommand> CommandQueue { get; } = new ConcurrentQueue<UnifiCommand>();

        /// <summary>
        /// The loopback port the server listens on; 0 while it is not started.
        /// </summary>
        public int Port { get; private set; }

        public event EventHandler OnServerStarted;

        /// <summary>
        /// Starts listening on a free loopback port.
        /// </summary>
        /// <param name="appName">The design program, told to each client on connect.</param>
        /// <param name="projectName">The open project, told to each client on connect.</param>
        /// <param name="restart">True stops a running server and starts anew; false keeps a running one.</param>
        /// <param name="token">Ends the accept and receive loops.</param>
        /// <returns>True when the server is listening.</returns>
        public bool Start(string appName, string projectName, bool restart, CancellationToken token)
        {
            if (_listener != null)
            {
                if (!restart) return true;
                Stop(token);
            }

            _appName = appName;
            _projectName = projectName;
            try
            {
                _listener = new TcpListener(IPAddress.Loopback, 0);
                _listener.Start();
            }
            catch (SocketException ex)
            {
                Trace.WriteLine($"AddinCommunicator: cannot listen: {ex.Message}");
                _listener = null;
                return false;
            }

            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            Trace.WriteLine($"AddinCommunicator: {appName} listening on ws://127.0.0.1:{Port}/");
            AcceptClients(_listener, token);
            OnServerStarted?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// Closes the port at once, then closes the connection of each client.
        /// </summary>
        public async Task Stop(CancellationToken token)
        {
            _listener?.Stop();
            _listener = null;
            Port = 0;
            WebSocket[] clients;
            lock (_clients) clients = _clients.ToArray();
            foreach (var socket in clients)
            {
                await _sendLock.WaitAsync(token);
                try
                {
                    await socket.CloseOutputAsync(WebSocketCloseStatus.EndpointUnavailable, "Server stopped", token);
                }
                catch (Exception ex) when (!(ex is OperationCanceledException))
                {
                    // The client is already gone.
                }
                finally
                {
                    _sendLock.Release();
                }
            }
        }

        /// <summary>
        /// Tells every connected client the new project name.
        /// </summary>
        public Task UpdateProjectName(string projectName, CancellationToken token)
        {
            _projectName = projectName;
            return Send(ProjectNameMessage(), token);
        }

        /// <summary>
        /// Sends the response to every connected client.
        /// </summary>
        public async Task Send(BraririaCommandResponse response, CancellationToken token)
        {
            WebSocket[] clients;
            lock (_clients) clients = _clients.ToArray();
            try
            {
                foreach (var socket in clients)
                {
                    await SendTo(socket, response, token);
                }
            }
            catch (OperationCanceledException) when (token.IsCancellationRequested)
            {
                // Stopped: what is left unsent is dropped.
            }
        }

        private BraririaCommandResponse ProjectNameMessage()
        {
            return new BraririaCommandResponse(true, "ProjectName", _projectName, new { Application = _appName, ProjectName = _projectName });
        }

        private async Task SendTo(WebSocket socket, BraririaCommandResponse response, CancellationToken token)
        {
            var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(response));
            await _sendLock.WaitAsync(token);
            try
            {
                await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, token);
            }
            catch (Exception ex) when (ex is WebSocketException || ex is IOException || ex is ObjectDisposedException)
            {
                // The client went away; its receive loop drops it.
            }
            finally
            {
                _sendLock.Release();
            }
        }

        private async void AcceptClients(TcpListener listener, CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                TcpClient client;
                try
                {
                    client = await listener.AcceptTcpClientAsync();
                }
                catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException)
                {
                    return; // Stop closed the listener.
                }

                Serve(client, token);
            }
        }

        private async void Serve(TcpClient client, CancellationToken token)
        {
            WebSocket socket = null;
            try
            {
                var stream = client.GetStream();
                if (!await Handshake(stream, token)) return;
                socket = WebSocketProtocol.CreateFromStream(stream, true, null, TimeSpan.FromSeconds(30));
                lock (_clients) _clients.Add(socket);
                await SendTo(socket, ProjectNameMessage(), token);

                var buffer = new byte[8192];
                while (socket.State == WebSocketState.Open)
                {
                    var message = new MemoryStream();
                    WebSocketReceiveResult result;
                    do
                    {
                        result = await socket.ReceiveAsync(new ArraySegment<byte>(buffer), token);
                        message.Write(buffer, 0, result.Count);
                    }
                    while (!result.EndOfMessage);

                    if (result.MessageType == WebSocketMessageType.Close)
                    {
                        if (socket.State == WebSocketState.CloseReceived)
                            await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, string.Empty, token);
                        break;
                    }

                    await Receive(socket, Encoding.UTF8.GetString(message.ToArray()), token);
                }
            }
            catch (Exception ex)
            {
                // A dropped connection or a cancelled token ends this client only.
                Trace.WriteLine($"AddinCommunicator: client ended: {ex.Message}");
            }
            finally
            {
                if (socket != null)
                {
                    lock (_clients) _clients.Remove(socket);
                    socket.Dispose();
                }
                client.Close();
            }
        }

        /// <summary>
        /// Queues a command; a message that is no command is answered with an error response.
        /// </summary>
        private async Task Receive(WebSocket socket, string text, CancellationToken token)
        {
            UnifiCommand command = null;
            var error = "no Action";
            try
            {
                command = JsonConvert.DeserializeObject<UnifiCommand>(text);
            }
            catch (JsonException ex)
            {
                error = ex.Message;
            }

            if (command?.Action == null)
            {
                await SendTo(socket, new BraririaCommandResponse
                    {
                        Success = false,
                        Message = $"Error processing command \"{text}\": {error}",
                        Data = new { error }
                    },
                    token);
                return;
            }

            CommandQueue.Enqueue(command);
        }

        /// <summary>
        /// Answers the client's HTTP upgrade request (RFC 6455 section 4.2).
        /// </summary>
        private static async Task<bool> Handshake(Stream stream, CancellationToken token)
        {
            var request = new StringBuilder();
            var buffer = new byte[1];
            // One byte at a time, so nothing after the request's blank line is read here.
            while (request.Length < 4 || request.ToString(request.Length - 4, 4) != "\r\n\r\n")
            {
                if (request.Length > 16384 || await stream.ReadAsync(buffer, 0, 1, token) == 0) return false;
                request.Append((char)buffer[0]);
            }

            var key = Regex.Match(request.ToString(), @"^Sec-WebSocket-Key:\s*(\S+)", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            string reply;
            if (key.Success)
            {
                string accept;
                using (var sha1 = SHA1.Create())
                    accept = Convert.ToBase64String(sha1.ComputeHash(Encoding.ASCII.GetBytes(key.Groups[1].Value + WebSocketGuid)));
                reply = $"HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\nSec-WebSocket-Accept: {accept}\r\n\r\n";
            }
            else
            {
                reply = "HTTP/1.1 400 Bad Request\r\nContent-Length: 0\r\nConnection: close\r\n\r\n";
            }

            var bytes = Encoding.ASCII.GetBytes(reply);
            await stream.WriteAsync(bytes, 0, bytes.Length, token);
            return key.Success;
        }
    }
}
