/*
 * Drives the singleton add-in communicator over a real WebSocket. After Start, a connecting client
 * first receives the project name. Valid command messages go silently into CommandQueue in arrival
 * order, and only a malformed one gets a reply. Responses and project-name updates go out to the
 * client, and Stop closes the socket and the listening port.
 */
using System;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrineRen.Communicator;
using BrineRen.SelroMex.Entities;
using Xunit;

namespace BrineRen.Communicator.Tests
{
    public class CommunicatorTests
    {
        private static async Task<string> Receive(ClientWebSocket client)
        {
            var buffer = new byte[65536];
            // The 5-second token makes a missing message fail the test instead of hanging it; only
            // one ReceiveAsync is read, so each message is expected to fit in the 64 KB buffer.
            var result = await client.ReceiveAsync(new ArraySegment<byte>(buffer), new CancellationTokenSource(5000).Token);
            return result.MessageType == WebSocketMessageType.Close ? "close" : Encoding.UTF8.GetString(buffer, 0, result.Count);
        }

        private static Task SendText(ClientWebSocket client, string text)
        {
            // endOfMessage is true, so each call sends one whole text message.
            return client.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes(text)), WebSocketMessageType.Text, true, CancellationToken.None);
        }

        [Fact]
        public async Task CommandsQueueInOrder_ResponsesReachClient_MalformedAnswered_StopClosesPort()
        {
            var communicator = AddinCommunicator.Instance;
            Assert.True(communicator.Start("Rhino", "a.3dm", false, CancellationToken.None));
            // Port is only known after Start, which picks it.
            var port = communicator.Port;
            var client = new ClientWebSocket();
            await client.ConnectAsync(new Uri($"ws://127.0.0.1:{port}/"), CancellationToken.None);
            Assert.Contains("\"message\":\"a.3dm\"", await Receive(client));

            await SendText(client, "{\"Action\":\"ImportMaterial\",\"Parameters\":{\"Path\":\"m.3dm\"}}");
            await SendText(client, "{\"Action\":\"RunScript\",\"Parameters\":{\"Script\":\"_Line\"}}");
            // Neither valid command is answered, so the first reply after these three sends is the
            // error for this one.
            await SendText(client, "not a command");
            var error = await Receive(client);
            Assert.Contains("\"success\":false", error);
            Assert.Contains("Error processing command \\\"not a command\\\"", error);
            // Both valid commands are still queued, in the order they were sent.
            Assert.True(communicator.CommandQueue.TryDequeue(out var first));
            Assert.True(communicator.CommandQueue.TryDequeue(out var second));
            Assert.Equal(new[] { "ImportMaterial", "RunScript" }, new[] { first.Action, second.Action });
            Assert.Equal("_Line", second.Parameters["Script"]);

            await communicator.Send(new BraririaCommandResponse(true, "BatchExportFile", "done", new { index = 1 }), CancellationToken.None);
            // The expected JSON fixes the property order as name, message, success, data.
            Assert.Equal("{\"name\":\"BatchExportFile\",\"message\":\"done\",\"success\":true,\"data\":{\"index\":1}}", await Receive(client));
            await communicator.UpdateProjectName("b.3dm", CancellationToken.None);
            Assert.Contains("\"message\":\"b.3dm\"", await Receive(client));

            await communicator.Stop(CancellationToken.None);
            Assert.Equal("close", await Receive(client));
            // Stop resets Port to 0, and the old port no longer accepts connections, so the
            // TcpClient constructor throws.
            Assert.Equal(0, communicator.Port);
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", port));
        }
    }
}
