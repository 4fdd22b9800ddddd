/*
 * Passes each IDirectory call straight to the static System.IO.Directory method of the same name,
 * so callers can swap in another implementation.
 */
using System.IO;
using BrineRen.SystemWrapper.Interfaces.IO;

namespace BrineRen.SystemWrapper.IO
{
    /// <summary>
    /// IDirectory over System.IO.Directory.
    /// </summary>
    public class DirectoryWrap : IDirectory
    {
        public void CreateDirectory(string path) => Directory.CreateDirectory(path);

        public bool Exists(string path) => Directory.Exists(path);

        public string[] GetFiles(string path) => Directory.GetFiles(path);

        public string[] GetFileSystemEntries(string path) => Directory.GetFileSystemEntries(path);
    }
}
