using System;
using System.IO;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrineRen.Communicator;
using Rhino;
using RhinoHost;
using Xunit;

namespace BrineRen.RhinoAddin.Tests
{
    /// <summary>The plug-in as the Rhino host runner starts it, driven by a websocket client.</summary>
    public class RhinoPlugInTests
    {
        /// <summary>
        /// Each test instance gets its own temp folder with a GUID in its name, and all model files
        /// go into it.
        /// </summary>
        private readonly string _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "rhino-test-" + Guid.NewGuid())).FullName;

        private string Model(string name)
        {
            var path = Path.Combine(_dir, name);
            // Writes the name as the content, so the file exists for the host to open or insert.
            File.WriteAllText(path, name);
            return path;
        }

        private async Task<(Host, Thread, ClientWebSocket)> Start(string document)
        {
            var host = new Host();
            var thread = new Thread(() => host.Run(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BrineRen.RhinoAddin.dll"), document));
            thread.Start();
            Assert.True(host.Started.Wait(10000));
            var client = new ClientWebSocket();
            await client.ConnectAsync(new Uri($"ws://127.0.0.1:{AddinCommunicator.Instance.Port}/"), CancellationToken.None);
            return (host, thread, client);
        }

        private static async Task<string> Receive(ClientWebSocket client)
        {
            var buffer = new byte[65536];
            // Decodes only result.Count bytes of one receive into the 64 KB buffer; the token
            // source cancels the wait after 10 seconds.
            var result = await client.ReceiveAsync(new ArraySegment<byte>(buffer), new CancellationTokenSource(10000).Token);
            return Encoding.UTF8.GetString(buffer, 0, result.Count);
        }

        private static Task Send(ClientWebSocket client, string json)
        {
            // Every apostrophe becomes a double quote, including any inside values, so test JSON
            // can't carry a literal single quote.
            return client.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes(json.Replace('\'', '"'))), WebSocketMessageType.Text, true, CancellationToken.None);
        }

        private static void WaitFor(string text)
        {
            // Polls the history every 100 ms up to 100 times, about 10 seconds, and then asserts,
            // so a timeout fails with the missing text shown.
            for (var i = 0; i < 100 && !RhinoApp.CommandHistoryWindowText.Contains(text); i++) Thread.Sleep(100);
            Assert.Contains(text, RhinoApp.CommandHistoryWindowText);
        }

        private static void Exit(Host host, Thread thread)
        {
            host.Type("exit");
            Assert.True(thread.Join(10000));
        }

        [Fact]
        public async Task StartsWithOpenDocument_NameFollowsOpenedDocument_StopsOnClose()
        {
            var (host, thread, client) = await Start(Model("a.3dm"));
            Assert.Contains("[BRARIRIA] websocket server started: True", RhinoApp.CommandHistoryWindowText);
            // The first message on the socket is the name of the document opened at start.
            Assert.Contains("\"message\":\"a.3dm\"", await Receive(client));

            host.Type("open " + Model("b.3dm"));
            // once on EndOpenDocument, once on ActiveDocumentChanged
            Assert.Contains("\"message\":\"b.3dm\"", await Receive(client));
            Assert.Contains("\"message\":\"b.3dm\"", await Receive(client));

            // Saved before Exit, because afterwards Port reads 0.
            var port = AddinCommunicator.Instance.Port;
            // Closed at once after another open: the name updates still waiting end quietly.
            host.Type("open " + Model("c.3dm"));
            Exit(host, thread);
            Assert.DoesNotContain("Unhandled exception", RhinoApp.CommandHistoryWindowText);
            Assert.Equal(0, AddinCommunicator.Instance.Port);
            // Connecting to the old port must fail, showing that the server no longer listens.
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", port));
            // Closing cancels the token of the client's receive loop before Stop, so the connection drops without a close frame.
            await Assert.ThrowsAsync<WebSocketException>(async () => { while (true) await Receive(client); });
        }

        [Fact]
        public async Task FourCommandsRunOnIdle_UnknownLogged()
        {
            var (host, thread, client) = await Start(Model("a.3dm"));
            // Backslashes are doubled so a Windows path survives inside the JSON string.
            var part = Model("part.3dm").Replace("\\", "\\\\");
            await Send(client, $"{{'Action':'ImportMaterial','Parameters':{{'Path':'{_dir}/steel.rmtl'}}}}");
            await Send(client, "{'Action':'ExecuteCommand','Parameters':{'Command':'_Circle'}}");
            await Send(client, "{'Action':'RunScript','Parameters':{'Script':'_Box 0,0,0 1,1,1','DisplayString':'Box'}}");
            await Send(client, $"{{'Action':'LoadFile','Parameters':{{'Path':'{part}','Method':'runscript','Arguments':'0,0,0 _Enter'}}}}");
            // FileReadOptions is itself a JSON string; \\' in C# becomes \' in the text, and Send
            // turns it into \", giving {"ImportMode":true} once parsed.
            await Send(client, $"{{'Action':'LoadFile','Parameters':{{'Path':'{part}','FileReadOptions':'{{\\'ImportMode\\':true}}'}}}}");
            await Send(client, "{'Action':'Explode','Parameters':{}}");

            // The history is read only after the log line for the last command sent has appeared.
            WaitFor("[BRARIRIA] unknown command: Explode");
            var history = RhinoApp.CommandHistoryWindowText;
            Assert.Contains($"Command: _-Materials Options LoadFromFile \"{_dir}/steel.rmtl\" _Enter _Enter", history);
            Assert.Contains($"imported material from {_dir}/steel.rmtl success:True", history);
            Assert.Contains("Command: _Circle", history);
            // Carriage returns are removed so the line break between the command and "Recent
            // commands" matches regardless of line endings.
            Assert.Contains("Command: _Box 0,0,0 1,1,1\nRecent commands: Box", history.Replace("\r", ""));
            Assert.Contains($"Command: _-Insert \"{_dir}/part.3dm\" 0,0,0 _Enter", history);
            Assert.Contains("Imported part.3dm into a.3dm", history);
            Assert.Contains($"Insert with ReadFile {_dir}/part.3dm ({{\"ImportMode\":true}} -> True", history);
            Exit(host, thread);
        }

        [Fact]
        public async Task FailingCommand_AnsweredWithErrorAndLoggedNotRethrownToHost()
        {
            var (host, thread, client) = await Start(Model("a.3dm"));
            // Discards the first message, the document name sent after connecting.
            await Receive(client);
            // RunScript without Parameters makes the command fail; the error returns to the client
            // with success false and goes to the command history, while the host keeps running.
            await Send(client, "{'Action':'RunScript'}");

            var error = await Receive(client);
            Assert.Contains("\"success\":false", error);
            Assert.Contains("Error processing command \\\"RunScript\\\"", error);
            WaitFor("error processing command RunScript: ");
            Assert.DoesNotContain("Unhandled exception", RhinoApp.CommandHistoryWindowText);
            Exit(host, thread);
        }
    }
}
