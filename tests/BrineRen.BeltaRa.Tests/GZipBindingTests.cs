/*
 * Checks the gzip message encoder that HttpsBinaryBinding carries: a message it writes starts with
 * the gzip header and reads back with its action and body, while bytes that aren't gzip make
 * reading throw.
 */
using System.Linq;
using System.ServiceModel.Channels;
using Xunit;

namespace BrineRen.BeltaRa.Tests
{
    public class GZipBindingTests
    {
        /// <summary>
        /// Finds the GZip element among the binding's own elements and builds its encoder, so each
        /// test works on exactly the encoder the binding would use.
        /// </summary>
        static MessageEncoder Encoder() =>
            new HttpsBinaryBinding().CreateBindingElements().Find<GZipMessageEncodingBindingElement>().CreateMessageEncoderFactory().Encoder;

        [Fact]
        public void BindingEncoderRoundTripsAMessageThroughGZip()
        {
            var encoder = Encoder();
            var message = Message.CreateMessage(encoder.MessageVersion, "urn:Ping", "hello repository");

            var bytes = encoder.WriteMessage(message, int.MaxValue, BufferManager.CreateBufferManager(0, int.MaxValue), 8);
            Assert.Equal(new byte[] { 0x1f, 0x8b }, bytes.Take(2).ToArray()); // the gzip header, right after the offset
            var read = encoder.ReadMessage(bytes, BufferManager.CreateBufferManager(0, int.MaxValue), encoder.ContentType);

            Assert.Equal("urn:Ping", read.Headers.Action);
            Assert.Equal("hello repository", read.GetBody<string>());
        }

        [Fact]
        public void BytesThatAreNotGZipAreRefused()
        {
            var encoder = Encoder();
            // ThrowsAny accepts any SystemException subtype, because the test pins down only that
            // reading fails, not which exception is raised.
            Assert.ThrowsAny<System.SystemException>(() =>
                encoder.ReadMessage(new System.ArraySegment<byte>(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }), BufferManager.CreateBufferManager(0, 1024), encoder.ContentType));
        }
    }
}
