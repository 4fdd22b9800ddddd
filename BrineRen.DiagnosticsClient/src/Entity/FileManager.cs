/*
 * Forwards file writing, path joining and temp-folder lookup straight to File and Path; its
 * members are explicit implementations, so they can only be reached through IFileManager.
 */
using System.IO;
using BrineRen.DiagnosticsClient.Abstract;

namespace BrineRen.DiagnosticsClient.Entity
{
    public class FileManager : IFileManager
    {
        void IFileManager.WriteAllText(string path, string contents)
        {
            File.WriteAllText(path, contents);
        }

        string IFileManager.CombinePath(string path1, string path2)
        {
            return Path.Combine(path1, path2);
        }

        string IFileManager.GetTempFolder()
        {
            return Path.GetTempPath();
        }
    }
}
