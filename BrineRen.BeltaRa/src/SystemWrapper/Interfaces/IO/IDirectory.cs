namespace BrineRen.SystemWrapper.Interfaces.IO
{
    /// <summary>
    /// The System.IO.Directory calls LocalDataCacher makes, behind an interface so they can be replaced.
    /// </summary>
    public interface IDirectory
    {
        void CreateDirectory(string path);
        bool Exists(string path);
        string[] GetFiles(string path);
        string[] GetFileSystemEntries(string path);
    }
}
