/*
 * Exception type with the usual four constructors: none, message, message with inner exception,
 * and serialization data.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace BrineRen.BraririaCore.DataProcessing
{
    [ComVisible(true)]
    public class DataProcessorBusyException : Exception
    {
        public DataProcessorBusyException()
        {
        }

        /// <summary>
        /// Rebuilds the exception from serialized data.
        /// </summary>
        public DataProcessorBusyException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public DataProcessorBusyException(string message): base(message)
        {
        }

        public DataProcessorBusyException(string message, Exception innerException): base(message, innerException)
        {
        }
    }
}
