using System;
using BrineRen.SelroMex.Util;

namespace BrineRen.BeltaRa.Util
{
    /// <summary>
    /// One item loaded by LocalDataCacher: its decrypted text, its id (the file name) and the
    /// action that deletes its file.
    /// </summary>
    public class LocalDataCache : IDataCache
    {
        public string Data { get; set; }

        public Guid Id { get; set; }

        public Action Delete { get; set; }
    }
}
