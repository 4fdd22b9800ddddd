/*
 * Puts text-file writing, path joining and temp-folder lookup behind one interface.
 */
namespace BrineRen.DiagnosticsClient.Abstract
{
    public interface IFileManager
    {
        void WriteAllText(string path, string contents);
        string CombinePath(string path1, string path2);
        string GetTempFolder();
    }
}
