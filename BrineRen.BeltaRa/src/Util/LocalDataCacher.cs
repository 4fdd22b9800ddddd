/*
 * Stores objects as encrypted JSON files in one folder and reads them back. CacheData serializes
 * an item with Json.NET, turns the text into big-endian UTF-16 bytes, encrypts them and writes a
 * file named by the item's Guid. LoadCachedData reverses those steps for up to a given number of
 * files and wraps each one as a LocalDataCache whose Delete removes that file. DeleteCachedData
 * removes a file by its id. The constructor creates the folder, but each operation checks again
 * that it exists. Read, serialize, write and delete failures go to the exception handler instead
 * of the caller, and the bool results report them.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrineRen.SelroMex.Abstract;
using BrineRen.SelroMex.Util;
using BrineRen.SystemWrapper.Interfaces.IO;

namespace BrineRen.BeltaRa.Util
{
    /// <summary>
    /// Each cached item is one encrypted file in CacheLocation, named by its Guid.
    /// </summary>
    public class LocalDataCacher : IDataCacher
    {
        private readonly ICryptographyService _cryptographyService;
        private readonly IDirectory _directoryManager;
        private readonly IExceptionHandler _exceptionHandler;
        private readonly IFile _fileManager;

        /// <summary>
        /// Throws ArgumentNullException for a blank path or any null dependency. The folder is
        /// created before the file, cryptography and handler arguments are checked, so it can exist
        /// even when construction then fails.
        /// </summary>
        public LocalDataCacher(
            IDirectory directoryManager,
            IFile fileManager,
            ICryptographyService cryptographyService,
            string cacheLocation,
            IExceptionHandler exceptionHandler)
        {
            // Whitespace-only paths are rejected as well as null and empty ones.
            if (string.IsNullOrWhiteSpace(cacheLocation))
            {
                // The exception type is ArgumentNullException even when the path is empty or
                // blank, not only when it is null.
                throw new ArgumentNullException(nameof(cacheLocation), "The cache location cannot be null.");
            }

            CacheLocation = cacheLocation;

            // Checked before the other arguments because the directory is created right away.
            _directoryManager =
                directoryManager ??
                throw new ArgumentNullException(nameof(directoryManager), "The IDirectory parameter cannot be null.");

            // Creating the folder here means a new cacher takes the normal path in
            // CountDataInCache and LoadCachedData, not their missing-folder branches.
            _directoryManager.CreateDirectory(CacheLocation);

            _fileManager =
                fileManager ??
                throw new ArgumentNullException(nameof(fileManager), "The IFile parameter cannot be null.");

            _cryptographyService =
                cryptographyService ?? throw new ArgumentNullException(nameof(cryptographyService),
                    "The ICryptographyService parameter cannot be null.");

            _exceptionHandler =
                exceptionHandler ??
                throw new ArgumentNullException(nameof(exceptionHandler), "The IExceptionHandler parameter cannot be null.");
        }

        public string CacheLocation { get; }

        int IDataCacher.CountDataInCache()
        {
            // Counts every entry, subdirectories included, while LoadCachedData reads only files.
            return !_directoryManager.Exists(CacheLocation) ? 0 : _directoryManager.GetFileSystemEntries(CacheLocation).Length;
        }

        /// <summary>
        /// Returns at most countToLoad items. A file that fails to read, decrypt or decode is
        /// logged and left out, so fewer items can come back. That file stays on disk and is tried
        /// again on the next load.
        /// </summary>
        List<IDataCache> IDataCacher.LoadCachedData(int countToLoad)
        {
            var dataCache = new List<IDataCache>();
            if (!_directoryManager.Exists(CacheLocation))
            {
                return dataCache;
            }

            // A countToLoad of zero or less loads nothing. Files come in the order the directory
            // listing returns them.
            foreach (var file in _directoryManager.GetFiles(CacheLocation).Take(countToLoad))
            {
                try
                {
                    // Must use the same encoding as CacheData, or the text decodes wrongly.
                    var data = Encoding.BigEndianUnicode.GetString(_cryptographyService.Decrypt(
                        _fileManager.ReadAllBytes(file)));

                    // A file name that is not a Guid gets Guid.Empty, so several such items can
                    // share that id.
                    if (!Guid.TryParse(System.IO.Path.GetFileNameWithoutExtension(file), out var id))
                    {
                        id = Guid.Empty;
                    }

                    // The Delete lambda captures this iteration's file variable, so each item
                    // deletes only its own file, and only when the consumer calls it.
                    var newDataCache = new LocalDataCache
                    {
                        Data = data,
                        Id = id,
                        Delete = () => _fileManager.Delete(file)
                    };

                    dataCache.Add(newDataCache);
                }
                catch (Exception ex)
                {
                    var data = new Dictionary<string, string>
                    {
                        ["Source"] = "DataCacheWorker",
                        ["CacheLocation"] = CacheLocation
                    };

                    // Logging does not end the loop, so a bad file does not stop the remaining
                    // files from loading.
                    _exceptionHandler.LogException(ex,new[] {"BeltaRa", "LocalDataCache"}, data);
                }
            }

            return dataCache;
        }

        /// <summary>
        /// Returns true only after the encrypted file is written. It returns false when
        /// serialization or the write failed, and each of those failures has already been logged.
        /// </summary>
        bool IDataCacher.CacheData(
            object dataItem,
            Guid uniqueId,
            JsonSerializerSettings serializerSettings)
        {
            // The folder may have been removed since construction, so it is recreated here before
            // the write.
            if (!_directoryManager.Exists(CacheLocation))
            {
                _directoryManager.CreateDirectory(CacheLocation);
            }

            // The id is the file name with no extension, so caching the same id again overwrites
            // the earlier file.
            var dataFileLocation = System.IO.Path.Combine(CacheLocation, uniqueId.ToString());
            string jsonData;
            byte[] data;

            try
            {
                // With null settings, the overload without settings is used, so Json.NET's global
                // default settings apply.
                jsonData = serializerSettings == null
                    ? JsonConvert.SerializeObject(dataItem)
                    : JsonConvert.SerializeObject(dataItem, serializerSettings);
            }
            catch (Exception ex)
            {
                // The item's ToString text goes into the report. For a class that doesn't override
                // ToString, that text is just its type name.
                var logData = new Dictionary<string, string>
                {
                    ["Source"] = "DataCacheWorker",
                    ["CacheLocation"] = CacheLocation,
                    ["Context"] = $"CacheData: Could not serialize the dataItem, {dataItem}"
                };

                _exceptionHandler.LogException(ex, new[] { "BeltaRa", "LocalDataCache" }, logData);

                return false;
            }

            // Encryption failures are not caught here and reach the caller.
            data = _cryptographyService.Encrypt(Encoding.BigEndianUnicode.GetBytes(jsonData));

            try
            {
                _fileManager.WriteAllBytes(dataFileLocation, data);
            }
            catch (Exception ex)
            {
                var logData = new Dictionary<string, string>
                {
                    ["Source"] = "DataCacheWorker",
                    ["CacheLocation"] = CacheLocation,
                    ["Context"] = "CacheData: Could not cache data",
                    ["Filename"] = dataFileLocation ?? ""
                };

                _exceptionHandler.LogException(ex, new[] { "BeltaRa", "LocalDataCache" }, logData);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true when Delete does not throw. Whether a missing file throws depends on the
        /// IFile implementation, so true does not prove that a file existed.
        /// </summary>
        bool IDataCacher.DeleteCachedData(Guid uniqueId)
        {
            // Returns false when the cache folder is missing, without calling Delete.
            if (!_directoryManager.Exists(CacheLocation))
            {
                return false;
            }

            var dataFileLocation = System.IO.Path.Combine(CacheLocation, uniqueId.ToString());

            try
            {
                _fileManager.Delete(dataFileLocation);
            }
            catch (Exception ex)
            {
                var data = new Dictionary<string, string>
                {
                    ["Source"] = "DataCacheWorker",
                    ["CacheLocation"] = CacheLocation,
                    ["Context"] = "CacheData: Could not delete cached data file",
                    ["Filename"] = dataFileLocation ?? ""
                };

                _exceptionHandler.LogException(ex, new[] { "BeltaRa", "LocalDataCache" }, data);

                return false;
            }

            return true;
        }
    }
}
