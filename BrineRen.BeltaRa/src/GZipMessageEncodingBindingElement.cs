/*
 * Gzip-compresses the bytes of WCF messages on write and decompresses them on read, around an
 * inner encoder that does the actual message encoding. The binding element builds a factory whose
 * one encoder wraps the inner factory's encoder. Message version and reader quotas come from the
 * inner element, so the gzip layer changes only the bytes and the content type. Buffered reads
 * gunzip the whole segment into a new array and return the pooled buffer. Buffered writes compress
 * into a memory stream, then copy the result into a pooled buffer at the requested offset.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.ServiceModel.Channels;
using System.Xml;

namespace BrineRen.BeltaRa
{
    /// <summary>
    /// Message encoding that wraps an inner encoding (text unless another is given) and gzips the
    /// bytes it writes; read bytes are gunzipped before the inner encoding reads them.
    /// </summary>
    public class GZipMessageEncodingBindingElement : MessageEncodingBindingElement
    {
        public GZipMessageEncodingBindingElement()
            : this(new TextMessageEncodingBindingElement())
        {
        }

        public GZipMessageEncodingBindingElement(MessageEncodingBindingElement messageEncoderBindingElement)
        {
            // The inner element can be replaced later through the property;
            // CreateMessageEncoderFactory reads it only when it is called.
            InnerMessageEncodingBindingElement = messageEncoderBindingElement;
        }

        public MessageEncodingBindingElement InnerMessageEncodingBindingElement { get; set; }

        public override MessageVersion MessageVersion
        {
            // Delegated both ways, so setting the version on this element sets it on the inner
            // one.
            get => InnerMessageEncodingBindingElement.MessageVersion;
            set => InnerMessageEncodingBindingElement.MessageVersion = value;
        }

        public override MessageEncoderFactory CreateMessageEncoderFactory()
        {
            return new GZipMessageEncoderFactory(InnerMessageEncodingBindingElement.CreateMessageEncoderFactory());
        }

        public override BindingElement Clone()
        {
            return new GZipMessageEncodingBindingElement(InnerMessageEncodingBindingElement);
        }

        public override T GetProperty<T>(BindingContext context)
        {
            // Reader quotas come from the inner element, so limits set there hold for the
            // decompressed message; any other property follows the base class.
            return typeof(T) == typeof(XmlDictionaryReaderQuotas)
                ? InnerMessageEncodingBindingElement.GetProperty<T>(context)
                : base.GetProperty<T>(context);
        }

        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            // The transport below finds its encoder among the binding parameters.
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelFactory<TChannel>();
        }
    }

    internal class GZipMessageEncoderFactory : MessageEncoderFactory
    {
        public GZipMessageEncoderFactory(MessageEncoderFactory innerFactory)
        {
            Encoder = new GZipMessageEncoder(innerFactory.Encoder);
        }

        public override MessageEncoder Encoder { get; }

        public override MessageVersion MessageVersion => Encoder.MessageVersion;
    }

    internal class GZipMessageEncoder : MessageEncoder
    {
        /// <summary>
        /// Reported as both content type and media type, so the transport sees gzip rather than the
        /// inner encoder's type.
        /// </summary>
        private const string GZipContentType = "application/x-gzip";
        private readonly MessageEncoder _innerEncoder;

        public GZipMessageEncoder(MessageEncoder innerEncoder)
        {
            _innerEncoder = innerEncoder;
        }

        public override string ContentType => GZipContentType;

        public override string MediaType => GZipContentType;

        public override MessageVersion MessageVersion => _innerEncoder.MessageVersion;

        public override Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager, string contentType)
        {
            byte[] bytes;
            // Offset and Count bound the read, so bytes of the pooled array outside the message
            // are not decompressed.
            using (var input = new GZipStream(new MemoryStream(buffer.Array, buffer.Offset, buffer.Count), CompressionMode.Decompress))
            using (var output = new MemoryStream())
            {
                input.CopyTo(output);
                bytes = output.ToArray();
            }

            // The pooled buffer goes back only after all its bytes are decompressed into the new
            // array; the message is read from that copy.
            bufferManager.ReturnBuffer(buffer.Array);
            // Read from a stream: Mono's binary encoder implements only the stream overloads.
            return _innerEncoder.ReadMessage(new MemoryStream(bytes), int.MaxValue);
        }

        public override Message ReadMessage(Stream stream, int maxSizeOfHeaders, string contentType)
        {
            // Passing true keeps the transport's stream open when the gzip stream is closed.
            return _innerEncoder.ReadMessage(new GZipStream(stream, CompressionMode.Decompress, true), maxSizeOfHeaders);
        }

        public override ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset)
        {
            byte[] bytes;
            using (var output = new MemoryStream())
            {
                // The stream overload disposes its gzip stream before returning, so the gzip
                // footer is already in the bytes that ToArray takes.
                WriteMessage(message, output);
                bytes = output.ToArray();
            }

            // The transport's messageOffset bytes come first, then the compressed bytes. For
            // example, offset 4 and 100 compressed bytes take a buffer of at least 104 bytes and
            // return the segment (4, 100).
            var compressed = bufferManager.TakeBuffer(messageOffset + bytes.Length);
            Array.Copy(bytes, 0, compressed, messageOffset, bytes.Length);
            return new ArraySegment<byte>(compressed, messageOffset, bytes.Length);
        }

        public override void WriteMessage(Message message, Stream stream)
        {
            // Disposing the gzip stream writes its final block and footer; passing true keeps the
            // caller's stream open for the Flush after it.
            using (var gzip = new GZipStream(stream, CompressionMode.Compress, true))
            {
                _innerEncoder.WriteMessage(message, gzip);
            }

            stream.Flush();
        }
    }
}
