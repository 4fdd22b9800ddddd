/*
 * Passes each IFile call straight to the static System.IO.File method of the same name, with no
 * checks of its own.
 */
using System.IO;
using BrineRen.SystemWrapper.Interfaces.IO;

namespace BrineRen.SystemWrapper.IO
{
    /// <summary>
    /// IFile over System.IO.File.
    /// </summary>
    public class FileWrap : IFile
    {
        public byte[] ReadAllBytes(string path) => File.ReadAllBytes(path);

        public void WriteAllBytes(string path, byte[] bytes) => File.WriteAllBytes(path, bytes);

        public void Delete(string path) => File.Delete(path);
    }
}
