/*
 * Signals that a data processor cannot take new work. Its four constructors mirror those of
 * Exception, including the serialization one that rebuilds an instance from SerializationInfo.
 */
using System;
using System.Runtime.Serialization;

namespace BrineRen.SelroMex.DataProcessing
{
    public class DataProcessorBusyException : Exception
    {
        public DataProcessorBusyException() : base() { }

        public DataProcessorBusyException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public DataProcessorBusyException(string message) : base(message) { }

        public DataProcessorBusyException(string message, Exception innerException) : base(message, innerException) { }
    }
}
