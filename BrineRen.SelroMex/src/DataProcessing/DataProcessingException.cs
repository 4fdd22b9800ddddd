/*
 * Builds an exception with a fixed message whose Data dictionary holds up to four identifying
 * values. It copies them from whatever object failed processing, after checking that object's
 * public property names at run time.
 */
using System;
using System.Linq;

namespace BrineRen.SelroMex.DataProcessing
{
    public sealed class DataProcessingException : Exception
    {
        public DataProcessingException(dynamic data) : base("DataProcessingException thrown")
        {
            // With null input the exception keeps its fixed message, but Data stays empty.
            if (data == null)
            {
                return;
            }

            Type type = data.GetType();
            // The name match is exact and case-sensitive. Each key is added at most once, so
            // Data.Add never meets a duplicate key here.
            if (type.GetProperties().Any(p => p.Name.Equals("CollectionTime")))
            {
                Data.Add("CollectionTime", data.CollectionTime);
            }

            if (type.GetProperties().Any(p => p.Name.Equals("DataId")))
            {
                Data.Add("DataId", data.DataId);
            }

            if (type.GetProperties().Any(p => p.Name.Equals("DataType")))
            {
                Data.Add("DataType", data.DataType);
            }

            if (type.GetProperties().Any(p => p.Name.Equals("SelroMexVersion")))
            {
                Data.Add("SelroMexVersion", data.SelroMexVersion);
            }
        }
    }
}
