/*
 * Builds an exception from any object. Up to four known properties (collection time, id, type name
 * and version) are copied into the exception's Data dictionary, so a handler can tell which record
 * failed. A null argument leaves only the fixed message.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace BrineRen.BraririaCore.DataProcessing
{
    [ComVisible(true)]
    public sealed class DataProcessingException : Exception
    {
        public DataProcessingException(dynamic data) : base("DataProcessingException thrown", null)
        {
            //Check can't be null
            if (data == null) return;

            Type type = data.GetType();

            // Each property is found by reflection before it is read through dynamic, because
            // reading an absent member on a dynamic value throws at run time.
            if (type.GetProperties().Any(p => p.Name.Equals("CollectionTime")))
                Data.Add("CollectionTime", data.CollectionTime);

            if (type.GetProperties().Any(p => p.Name.Equals("DataId")))
                Data.Add("DataId", data.DataId);

            if (type.GetProperties().Any(p => p.Name.Equals("DataType")))
                Data.Add("DataType", data.DataType);

            if (type.GetProperties().Any(p => p.Name.Equals("BraririaCoreVersion")))
                Data.Add("BraririaCoreVersion", data.BraririaCoreVersion);
        }
    }
}
